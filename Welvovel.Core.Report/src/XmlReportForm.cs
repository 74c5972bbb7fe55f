/*
 * Builds an RDLC report at run time and shows it in a ReportViewer dialog. ProcessReport clears
 * the viewer's data sources and registers an empty DEFAULT source. It adds an ENTITY source whose
 * first-row values become template parameters, and one source per table of ValuesDataset,
 * describing each to a ReportViewerFormatter. It then replaces [name] placeholders in XmlTemplate,
 * parses the result, writes the formatter output to a uniquely named .rdlc file in the temp folder
 * and points the viewer at it. ShowDialog can run ProcessReport before opening the base dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Welvovel.Core;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Microsoft.Reporting.WinForms;

namespace Welvovel.Core.Report
{
  public class XmlReportForm : ApplicationBaseForm
  {
    protected const string DESIGNER_CATEGORY_PARAMS = "Параметры";
    protected const string DESIGNER_CATEGORY_DATA = "Данные";
    protected const string DESIGNER_CATEGORY_VIEWER = "Репорт Виевер";

    /// <summary>
    /// Must not be null, because ProcessReport calls Trim on it; blank text skips parsing entirely.
    /// </summary>
    [Category(DESIGNER_CATEGORY_PARAMS)]
    [Description("XML форма отчета")]
    public string XmlTemplate = string.Empty;

    public XmlReportForm()
        : base()
    {
      InitializeComponent();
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
      get { return this.reportViewer.ShowToolBar; }
      set { this.reportViewer.ShowToolBar = value; }
    }

    /// <summary>
    /// When set, it needs at least one row, since ProcessReport reads Rows[0] to build the
    /// parameter values.
    /// </summary>
    [Category(DESIGNER_CATEGORY_DATA)]
    [Description("1я строчка таблицы - статичные данные для параметров [...]")]
    public DataTable EntityTable { get; set; }

    [Category(DESIGNER_CATEGORY_DATA)]
    [Description("Датасет с данными")]
    public DataSet ValuesDataset { get; set; }

    [Category(DESIGNER_CATEGORY_VIEWER)]
    [Description("Компонент отчета")]
    public ReportViewer ReportViewer
    {
      get { return this.reportViewer; }
    }

    public virtual void ProcessReport()
    {
      const string DEFAULT_VB_SOURCE = "DEFAULT_SOURCE";
      const string ENTITY_VB_SOURCE = "ENTITY_SOURCE";
      const string REPORT_VB_SOURCE = "REPORT_SOURCE";

      // Clearing first keeps sources from an earlier ProcessReport call from piling up when the
      // report is rebuilt.
      this.reportViewer.LocalReport.DataSources.Clear();
      // сформировали пустой источник
      DataTable dt = new DataTable();
      dt.Columns.Add(new DataColumn());
      dt.AcceptChanges();
      // The DEFAULT source is bound to an empty BindingSource, so a source with that name is
      // always present whatever data is supplied.
      ReportDataSource defaultDataSource = new ReportDataSource("DEFAULT");
      defaultDataSource.Value = new System.Windows.Forms.BindingSource();
      this.reportViewer.LocalReport.DataSources.Add(defaultDataSource);

      // сформировали источник кодов
      ReportViewerFormatter fmt = new ReportViewerFormatter();

      // сформировали параметры

      var parameters = new Dictionary<string, string>();
      if (this.EntityTable != null)
      {
        // сформировали источник сущности
        ReportDataSource entityDataSource = new ReportDataSource("ENTITY");
        entityDataSource.Value = this.EntityTable;
        this.reportViewer.LocalReport.DataSources.Add(entityDataSource);

        // Each column becomes a parameter keyed by its column name, with row 0's value as text;
        // DataTable column names are unique, so Add cannot meet a duplicate key.
        foreach (DataColumn c in this.EntityTable.Columns)
          parameters.Add(c.ColumnName, this.EntityTable.Rows[0][c].ToString());

        fmt.DataSets.AddDataSet(new RdlcFormatter.ReportViewerDataSet("ENTITY", parameters, ENTITY_VB_SOURCE));
        fmt.DataSources.AddSource(new RdlcFormatter.ReportViewerDataSource(ENTITY_VB_SOURCE));
      }

      // обрабатываем датасет
      if (this.ValuesDataset != null
        && this.ValuesDataset.Tables.Count > 0)
      {
        int tableCount = 0;
        foreach (DataTable dataTable in this.ValuesDataset.Tables)
        {
          tableCount++;
          // The counter rises for every table, so numbering follows position: a blank-named second
          // table becomes "TABLE2", while a table named "orders" becomes "ORDERS".
          string tableName = dataTable.TableName.Trim().Length == 0 ? "TABLE" + tableCount.ToString() : dataTable.TableName.ToUpper();
          fmt.DataSets.AddDataSet(new RdlcFormatter.ReportViewerDataSet(tableName, dataTable, REPORT_VB_SOURCE));

          // The message is appended once per empty table, so two empty tables append it twice.
          if (dataTable.Rows.Count == 0)
            fmt.AppendText("Нет данных для формирования отчета");

          // сформировали и добавили источник кодов
          ReportDataSource dataSource = new ReportDataSource(tableName);
          dataSource.Value = dataTable;
          this.reportViewer.LocalReport.DataSources.Add(dataSource);

        }

        // Registered once after the loop, and only when the data set has at least one table.
        fmt.DataSources.AddSource(new RdlcFormatter.ReportViewerDataSource(REPORT_VB_SOURCE));
      }

      // обрабатываем шаблон
      if (this.XmlTemplate.Trim().Length > 0)
      {
        string template = this.XmlTemplate;
        // Plain text replacement before parsing: a parameter "Title" with value "Q1" turns every
        // "[Title]" into "Q1", and placeholders with no matching column stay as written.
        foreach (var parameter in parameters)
          template = template.Replace(String.Format("[{0}]", parameter.Key), parameter.Value);                         
        fmt.Parse(template);
      }

      // формируем путь
      string tmpPath = Path.Combine(Path.GetTempPath(), "ReportsData");
      if (!Directory.Exists(tmpPath))
        Directory.CreateDirectory(tmpPath);
      // A GUID without hyphens gives a 32-character name, so separate reports never share a file.
      string file = Path.Combine(tmpPath, Guid.NewGuid().ToString().Replace("-", "") + ".rdlc");

      // пишем во временный файл
      File.WriteAllText(file, fmt.Process(), Encoding.UTF8);
      // загружаем отчет в viewer
      this.reportViewer.LocalReport.ReportPath = file;

      // Rendering starts only here, after ReportPath names the newly written file.
      this.reportViewer.RefreshReport();
    }

    private void XmlReportForm_Load(object sender, EventArgs e)
    {
      // Let's do it dublicate
      this.reportViewer.RefreshReport();
      this.reportViewer.RefreshReport();
    }

    /// <summary>
    /// Показывает диалоговое окно отчета
    /// </summary>
    /// <param name="FormKind">Вид основной формы окна</param>
    /// <param name="ProcessReport">Обработать отчет перед отображением</param>
    public void ShowDialog(BaseFormType FormKind, bool ProcessReport = false)
    {
      // The bool parameter shares the method's name, so "this." is needed to reach the method.
      if (ProcessReport) this.ProcessReport();
      base.ShowDialog(FormKind);
    }

    /// <summary>
    /// Wired to the base form's view action in InitializeComponent.
    /// </summary>
    public virtual void ViewAction_SetupView(object sender, EventArgs e)
    {
      this.reportViewer.Enabled = true;
    }

    protected System.Windows.Forms.Panel ToolPanel;
    private System.Windows.Forms.Panel ReportPanel;
    private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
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
    /// ReportPanel is added before ToolPanel, so the top panel is docked first and the fill panel
    /// takes the remaining space.
    /// </summary>
    private void InitializeComponent()
    {
      this.ToolPanel = new System.Windows.Forms.Panel();
      this.ReportPanel = new System.Windows.Forms.Panel();
      this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
      this.ReportPanel.SuspendLayout();
      this.SuspendLayout();
      this.ViewAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.ViewAction_SetupView);
      this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ToolPanel.Location = new System.Drawing.Point(0, 0);
      this.ToolPanel.Name = "ToolPanel";
      this.ToolPanel.Size = new System.Drawing.Size(800, 52);
      this.ToolPanel.TabIndex = 0;
      this.ToolPanel.Visible = false;
      this.ReportPanel.Controls.Add(this.reportViewer);
      this.ReportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ReportPanel.Location = new System.Drawing.Point(0, 52);
      this.ReportPanel.Name = "ReportPanel";
      this.ReportPanel.Size = new System.Drawing.Size(800, 398);
      this.ReportPanel.TabIndex = 1;
      this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.reportViewer.Location = new System.Drawing.Point(0, 0);
      this.reportViewer.Name = "reportViewer";
      this.reportViewer.Size = new System.Drawing.Size(800, 398);
      this.reportViewer.TabIndex = 0;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 450);
      this.Controls.Add(this.ReportPanel);
      this.Controls.Add(this.ToolPanel);
      this.Name = "XmlReportForm";
      this.Text = "XmlReportForm";
      this.Load += new System.EventHandler(this.XmlReportForm_Load);
      this.ReportPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

  }
}
