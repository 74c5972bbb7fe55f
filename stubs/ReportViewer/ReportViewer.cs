// Stand-in for the Microsoft.Reporting.WinForms ReportViewer (the report renderer). Nothing is rendered:
// the viewer keeps the report definition path and the data sources it is handed, and on RefreshReport
// writes the report's data as plain text beside the report file (<ReportPath>.txt) and shows that text
// in a plain read-only TextBox. Only the members the program calls are here.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
  public class ReportViewer : UserControl
  {
    private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

    public ReportViewer()
    {
      Controls.Add(text);
    }

    public bool ShowToolBar { get; set; } = true;

    public LocalReport LocalReport { get; } = new LocalReport();

    /// <summary>
    /// Writes the report's data to <ReportPath>.txt and shows it. Without a report path it shows nothing.
    /// </summary>
    public void RefreshReport()
    {
      if (string.IsNullOrEmpty(LocalReport.ReportPath))
      {
        text.Text = "";
        return;
      }
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Отчет: " + LocalReport.ReportPath);
      if (File.Exists(LocalReport.ReportPath))
      {
        sb.AppendLine("Тексты отчета:");
        foreach (XElement v in XDocument.Load(LocalReport.ReportPath).Descendants().Where(x => x.Name.LocalName == "Value"))
          sb.AppendLine("  " + v.Value);
      }
      foreach (ReportDataSource source in LocalReport.DataSources)
      {
        sb.AppendLine("Источник данных: " + source.Name);
        DataTable table = source.Value as DataTable;
        if (table != null)
        {
          sb.AppendLine("  " + string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
          foreach (DataRow row in table.Rows)
            sb.AppendLine("  " + string.Join("\t", row.ItemArray));
        }
        else if (source.Value is IEnumerable items)
          foreach (object item in items)
            sb.AppendLine("  " + (item is DataRowView view ? string.Join("\t", view.Row.ItemArray) : Convert.ToString(item)));
      }
      File.WriteAllText(LocalReport.ReportPath + ".txt", sb.ToString(), Encoding.UTF8);
      text.Text = sb.ToString();
    }
  }

  public class LocalReport
  {
    public string ReportPath { get; set; }

    public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
  }

  public class ReportDataSourceCollection : Collection<ReportDataSource>
  {
  }

  public class ReportDataSource
  {
    public ReportDataSource(string name)
    {
      Name = name;
    }

    public string Name { get; set; }

    public object Value { get; set; }
  }
}
