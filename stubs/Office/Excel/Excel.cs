// Stand-in for the Excel program (Microsoft.Office.Interop.Excel); no Office is run. Only the members the
// program calls are here, as plain classes. Workbooks.Open reads a text-based workbook (SpreadsheetML
// .xml), Worksheet.Cells.Replace replaces text in the cells of that sheet, Workbook.Save writes it back.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
  public class Application
  {
    public Workbooks Workbooks { get; } = new Workbooks();

    public bool DisplayAlerts { get; set; } = true;

    public void Quit()
    {
    }
  }

  public class Workbooks
  {
    public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
      object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
      object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
    {
      return new Workbook(Filename);
    }
  }

  public class Workbook
  {
    internal static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
    private readonly string path;
    private readonly XDocument doc;
    private readonly List<Worksheet> sheets;

    internal Workbook(string path)
    {
      this.path = path;
      doc = XDocument.Load(path);
      sheets = doc.Descendants(ss + "Worksheet").Select((x, i) => new Worksheet(x, i + 1)).ToList();
    }

    public IEnumerable Sheets => sheets;

    public void Save()
    {
      doc.Save(path);
    }

    public void Close()
    {
    }
  }

  public class Worksheet
  {
    internal Worksheet(XElement sheet, int index)
    {
      Cells = new Range(sheet);
      Index = index;
    }

    /// <summary>1-based position of the sheet in the workbook.</summary>
    public int Index { get; }

    public Range Cells { get; }
  }

  public class Range
  {
    private readonly XElement sheet;

    internal Range(XElement sheet)
    {
      this.sheet = sheet;
    }

    /// <summary>
    /// Replaces What by Replacement inside the text of every cell of the sheet; the other arguments are ignored.
    /// </summary>
    public bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase,
      object MatchByte, object SearchFormat, object ReplaceFormat)
    {
      string what = What.ToString();
      foreach (XElement data in sheet.Descendants(Workbook.ss + "Data").Where(x => what.Length > 0 && x.Value.Contains(what)))
        data.Value = data.Value.Replace(what, Replacement?.ToString() ?? "");
      return true;
    }
  }
}
