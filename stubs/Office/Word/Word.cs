// Stand-in for the Word program (Microsoft.Office.Interop.Word); no Office is run. Only the members the
// program calls are here, as plain classes: Documents.Add loads the template file as text (RTF),
// Find.Execute with Replace = wdReplaceAll replaces every Find.Text by Replacement.Text in that text,
// and SaveAs2 writes the text to the given path.
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
  public enum WdReplace
  {
    wdReplaceNone = 0,
    wdReplaceOne = 1,
    wdReplaceAll = 2
  }

  public class Application
  {
    internal Document ActiveDocument;

    public Application()
    {
      Documents = new Documents(this);
      Selection = new Selection(this);
    }

    public Documents Documents { get; }

    public Selection Selection { get; }

    public void Quit(object SaveChanges = null)
    {
    }
  }

  public class Documents
  {
    private readonly Application app;

    internal Documents(Application app)
    {
      this.app = app;
    }

    public Document Add(ref object Template)
    {
      return app.ActiveDocument = new Document { Text = File.ReadAllText(Template.ToString()) };
    }
  }

  public class Document
  {
    internal string Text;

    public void SaveAs2(object FileName)
    {
      File.WriteAllText(FileName.ToString(), Text);
    }

    public void Close()
    {
    }
  }

  public class Selection
  {
    internal Selection(Application app)
    {
      Find = new Find(app);
    }

    public Find Find { get; }
  }

  public class Replacement
  {
    public string Text { get; set; } = "";

    public void ClearFormatting()
    {
    }
  }

  public class Find
  {
    private readonly Application app;

    internal Find(Application app)
    {
      this.app = app;
    }

    public string Text { get; set; } = "";

    public Replacement Replacement { get; } = new Replacement();

    public void ClearFormatting()
    {
    }

    /// <summary>
    /// Looks for Text in the active document; with Replace = wdReplaceAll every occurrence becomes
    /// Replacement.Text (escaped as RTF text when the document is RTF). The other arguments are ignored.
    /// </summary>
    public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
      ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
      ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
      ref object MatchAlefHamza, ref object MatchControl)
    {
      Document doc = app.ActiveDocument;
      if (doc == null || Text.Length == 0 || !doc.Text.Contains(Text))
        return false;
      if (Replace is WdReplace replace && replace == WdReplace.wdReplaceAll)
        doc.Text = doc.Text.Replace(Text, doc.Text.StartsWith(@"{\rtf") ? Rtf(Replacement.Text) : Replacement.Text);
      return true;
    }

    private static string Rtf(string s)
    {
      StringBuilder sb = new StringBuilder();
      foreach (char c in s)
      {
        if (c == '\\' || c == '{' || c == '}')
          sb.Append('\\').Append(c);
        else if (c > 127)
          sb.Append(@"\u").Append((short)c).Append('?');
        else
          sb.Append(c);
      }
      return sb.ToString();
    }
  }
}
