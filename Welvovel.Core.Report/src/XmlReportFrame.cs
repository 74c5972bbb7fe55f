/*
 * Shows a report built from template text, which is either assigned directly or read from a file
 * named in the frame's parameters. Setting XmlTemplate stores the text and copies it into
 * Structure's report part, clearing the form and source parts. On Load, a non-blank report part is
 * parsed by a ReportViewerFormatter and written to a unique .rdlc file in the temp folder. That
 * file is then loaded into the viewer with only an empty DEFAULT data source. The template must be
 * in place before Load fires, since rendering happens only there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvovel.Core;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Microsoft.Reporting.WinForms;

namespace Welvovel.Core.Report
{
  public class XmlReportFrame : ApplicationBaseFrame
  {
    protected const string DESIGNER_CATEGORY_PARAMS = "Параметры";
    protected const string DESIGNER_CATEGORY_DATA = "Данные";

    /// <summary>
    /// Структура XML формы вывода.
    /// </summary>
    struct XMLStructure
    {
      public string FormTemplate;
      public string SourceTemplate;
      public string ReportTemplate;
    };
    /// <summary>
    /// Only ReportTemplate is read; the form and source parts are always reset to empty.
    /// </summary>
    private XMLStructure Structure;

    private string _XmlTemplate = "";
    [Category(DESIGNER_CATEGORY_PARAMS)]
    [Description("XML форма отчета печати (Report)")]
    public string ReportTemplate = string.Empty;

    [Category(DESIGNER_CATEGORY_PARAMS)]
    [Description("XML форма отчета с условиями и формой ввода (WelvovelReport)")]
    public string XmlTemplate
    {
      get { return _XmlTemplate; }
      // Every assignment, even of the same text, resets Structure; the whole template is its report part.
      set 
      {
        _XmlTemplate = value;
        GetReportTemplate();
      }
    }

    [Category(DESIGNER_CATEGORY_PARAMS)]
    [Description("Отображать панель")]
    public bool ShowToolPanel
    {
      get { return this.ToolPanel.Visible; }
      set { this.ToolPanel.Visible = value; }
    }

    [Category(DESIGNER_CATEGORY_PARAMS)]
    [Description("Отображать панель параметров печати")]
    public bool ShowPrintNavigationPanel
    {
      get { return this.ReportPanel.ShowToolBar; }
      set { this.ReportPanel.ShowToolBar = value; }
    }

    public XmlReportFrame()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each key is optional; a value other than "true" or "false" (in any case) makes
    /// Convert.ToBoolean throw FormatException.
    /// </summary>
    private void XmlReportFrame_LoadSettings(object sender, EventArgs e)
    {
      // A missing key or a path to no file leaves the current template unchanged.
      if (this.Parameters.ContainsKey("XMLReportFile") && System.IO.File.Exists((string)this.Parameters["XMLReportFile"]))
        this.XmlTemplate = System.IO.File.ReadAllText((string)this.Parameters["XMLReportFile"]);

      // The shell passes the values as text ("true"/"false"), so they are converted, not cast.
      if (this.Parameters.ContainsKey("ToolPanel"))
        this.ShowToolPanel = Convert.ToBoolean(this.Parameters["ToolPanel"]);

      if (this.Parameters.ContainsKey("PrintNavigationPanel"))
        this.ShowPrintNavigationPanel = Convert.ToBoolean(this.Parameters["PrintNavigationPanel"]);

    }

    /// <summary>
    /// Called from the XmlTemplate setter.
    /// </summary>
    public void GetReportTemplate()
    {
      Structure.ReportTemplate = _XmlTemplate;
      Structure.FormTemplate = "";
      Structure.SourceTemplate = "";
    }

    private void XmlReportFrame_Load(object sender, EventArgs e)
    {
      // шаблон передаем в viewer так же, как XmlReportForm.ProcessReport
      if (!string.IsNullOrWhiteSpace(Structure.ReportTemplate))
      {
        ReportViewerFormatter fmt = new ReportViewerFormatter();
        fmt.Parse(Structure.ReportTemplate);
        string tmpPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ReportsData");
        // CreateDirectory does nothing when the folder exists, so no existence check is needed.
        System.IO.Directory.CreateDirectory(tmpPath);
        // The "N" format gives the same 32-character hyphen-free name as XmlReportForm.
        string file = System.IO.Path.Combine(tmpPath, Guid.NewGuid().ToString("N") + ".rdlc");
        System.IO.File.WriteAllText(file, fmt.Process(), System.Text.Encoding.UTF8);
        // Clearing before adding DEFAULT keeps a repeated Load from registering the source twice.
        this.ReportPanel.LocalReport.DataSources.Clear();
        ReportDataSource defaultDataSource = new ReportDataSource("DEFAULT");
        defaultDataSource.Value = new BindingSource();
        this.ReportPanel.LocalReport.DataSources.Add(defaultDataSource);
        this.ReportPanel.LocalReport.ReportPath = file;
      }
      this.ReportPanel.RefreshReport();
    }

    protected System.Windows.Forms.Panel ToolPanel;
    private Microsoft.Reporting.WinForms.ReportViewer ReportPanel;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The fill viewer is added to BaseFramePanel before the top panel, so the panel docks first
    /// and the viewer fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
      this.ToolPanel = new System.Windows.Forms.Panel();
      this.ReportPanel = new Microsoft.Reporting.WinForms.ReportViewer();
      this.BaseFramePanel.SuspendLayout();
      this.SuspendLayout();
      this.BaseFramePanel.Controls.Add(this.ReportPanel);
      this.BaseFramePanel.Controls.Add(this.ToolPanel);
      this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ToolPanel.Location = new System.Drawing.Point(0, 0);
      this.ToolPanel.Name = "ToolPanel";
      this.ToolPanel.Size = new System.Drawing.Size(800, 52);
      this.ToolPanel.TabIndex = 2;
      this.ReportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ReportPanel.Location = new System.Drawing.Point(0, 52);
      this.ReportPanel.Name = "ReportPanel";
      this.ReportPanel.Size = new System.Drawing.Size(800, 398);
      this.ReportPanel.TabIndex = 3;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 450);
      this.Name = "XmlReportFrame";
      this.Text = "XmlReportFrame";
      this.LoadSettings += new Welvovel.Core.Forms.ApplicationBaseFrame._LoadSettings(this.XmlReportFrame_LoadSettings);
      this.Load += new System.EventHandler(this.XmlReportFrame_Load);
      this.BaseFramePanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

  }

}
