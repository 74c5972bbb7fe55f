/*
 * Describes a column header in a tablix column hierarchy and renders it as a TablixMember holding
 * a TablixHeader textbox. Columns form a tree through SubReportColumns, built either in code or
 * recursively from an XML element whose child elements become sub-columns. Getlevel, SetLevel and
 * CalcLevel derive header depth from that tree. ToString turns Level into the header height and
 * recurses into the children.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerColumn
    {
        private ReportViewerStyle _Style;
        private string _Name = String.Empty;
        private string _Value = String.Empty;
        /// <summary>
        /// Parsed from the Size attribute, and 1 when the attribute is absent.
        /// </summary>
        private double _Size = 0.0;
        private bool _Show = true;
        private int _Level = 1;
        /// <summary>
        /// Child header columns; Span reports how many there are.
        /// </summary>
        private List<ReportViewerColumn> _SubReportColumns = new List<ReportViewerColumn>();
        /// <summary>
        /// Name is COL followed by a GUID without hyphens. The XML-based constructors do not chain
        /// to this one, so columns parsed from XML keep an empty Name.
        /// </summary>
        public ReportViewerColumn()
        {
            _Name = "COL" + Guid.NewGuid().ToString().Replace("-", "");
        }
        public ReportViewerColumn(String Text) : this()
        {
            _Value = Text;
        }
        public ReportViewerColumn(String Text, Boolean Show) : this(Text)
        {
           _Show = Show;
        }
        public ReportViewerColumn(String Text, ReportViewerStyle Style) : this(Text)
        {
            _Style = Style;
        }
        public ReportViewerColumn(String Text, ReportViewerStyle Style, Boolean Show) : this(Text, Style)
        {
            _Show = Show;
        }
        /// <summary>
        /// Parses the element with Show set to true.
        /// </summary>
        public ReportViewerColumn(XElement ColumnElement, ReportViewerStyles _stylesList) : this(ColumnElement, _stylesList, true)
        {
          
        }
        public ReportViewerColumn(XElement ColumnElement, ReportViewerStyles _stylesList, Boolean Show)
        {
            _Show = Show;
            ParseXmlElement(ColumnElement, _stylesList);
        }
        public String Name
        {
            get { return _Name; }
        }
        public String Value
        {
            get { return _Value; }
        }
        public Double Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        public Int32 Span
        {
            get { return _SubReportColumns.Count; }
        }
        public List<ReportViewerColumn> SubReportColumns
        {
            get { return _SubReportColumns; }
        }
        public ReportViewerStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
        public Boolean Show
        {
            get {  return _Show; }
            set { _Show = value; }
        }
        public Int32 Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Depth of the subtree: 1 for a leaf, otherwise 1 plus the deepest child. Example: a
        /// column whose children have depths 1 and 2 returns 3.
        /// </summary>
        public Int32 Getlevel
        {
            get
            {
                if (_SubReportColumns.Count == 0)
                    return 1;
                
                Int32[] _Levels = new Int32[_SubReportColumns.Count];
                for (Int32 I = 0; I < _Levels.Length; I++)
                    _Levels[I] = _SubReportColumns[I].Getlevel;

                Int32 _Lev = 0;
                for (Int32 I = 0; I < _Levels.Length; I++)
                {
                    if (_Levels[I] > _Lev)
                        _Lev = _Levels[I];
                }

                return ++_Lev;
            }
        }
        /// <summary>
        /// Values below 1 are raised to 1. A parent always gets level 1, and each child receives
        /// Level - 1, clamped to 1 in turn; a leaf keeps the value passed. Example: SetLevel(3) on
        /// a parent with one leaf child sets the parent to 1 and the child to 2.
        /// </summary>
        public void SetLevel(Int32 Level)
        {
            if (Level < 1)
                Level = 1;

            if (_SubReportColumns.Count > 0)
                 _Level = 1; 
            else
                _Level = Level;

            if (_Level < 1)
                _Level = 1; 

            for (Int32 I = 0; I < _SubReportColumns.Count; I++)
                 _SubReportColumns[I].SetLevel(Level - 1); 
        }

        /// <summary>
        /// II is both input and output, and Cols is normally this column's own SubReportColumns.
        /// For a non-empty Cols, each child starts from II + 1 and recurses on its own children. II
        /// then becomes the largest result plus 1, and this column's Level is set to the final II.
        /// Example: II = 0 with two leaf children gives each leaf Level 1 and this column Level 2.
        /// </summary>
        public void CalcLevel(List<ReportViewerColumn> Cols, ref Int32 II)
        {
            if (Cols.Count > 0)
            {
                II++;
                Int32 _Level = 0;
                Int32[] _Levels = new Int32[Cols.Count > 0 ? Cols.Count : 1];
                for (Int32 I = 0; I < _Levels.Length; I++)
                    _Levels[I] = II;
                for (Int32 I = 0; I < Cols.Count; I++)
                {
                    Cols[I].CalcLevel(Cols[I]._SubReportColumns, ref _Levels[I]);
                }
                for (Int32 I = 0; I < _Levels.Length; I++)
                {
                    if (_Levels[I] > _Level)
                        _Level = _Levels[I];
                }
                II = ++_Level;
            }

            this._Level = II;
        }
        /// <summary>
        /// A hidden column renders as an empty TablixMember. A column with children is reset to
        /// Level 1 before Size is written, so header height is 0.6 cm times Level. A leaf with
        /// Level 2 gets 1.2cm; a parent always gets 0.6cm.
        /// </summary>
        public String ToString()
        { 
            String _XMLString = "";
           
            ReportViewerStyle _BaseStyle = _Style == null ? ReportViewerStyle.DefaultStyle() : _Style;

            if (!_Show)
                _XMLString += "<TablixMember />\n";
            else
            { 
                _XMLString += "<TablixMember>";

                _XMLString += "<TablixHeader>";
     
                if (_SubReportColumns.Count > 0)
                    _Level = 1;
                    _XMLString += ("<Size>" + (0.6 * _Level).ToString().Replace(",", ".") + "cm</Size>");

                _XMLString += "<CellContents>";
				// The header textbox uses the column's Style, which may be null. In that case
				// ReportViewerData writes empty Style elements.
				_XMLString += (new ReportViewerData(_Value, _Style)).ToString();
                _XMLString += "</CellContents>";
            
                _XMLString += "</TablixHeader>";	

                if (_SubReportColumns.Count > 0)
                {
                    _XMLString += "\n\t<TablixMembers>";
                    foreach (ReportViewerColumn _RVC in _SubReportColumns)
                        _XMLString += _RVC.ToString();
                    _XMLString += "</TablixMembers>\n";
				}
                _XMLString += "</TablixMember>\n";
            }
            return _XMLString;
        }
        /// <summary>
        /// Compares attribute names trimmed and without regard to case, and returns null when none
        /// matches. If several attributes match, the last one wins.
        /// </summary>
        public static XAttribute FindAttribute(XElement el, String Name)
        {
            XAttribute _Attr = null;

            foreach (XAttribute _At in el.Attributes())
                if (_At.Name.ToString().Trim().ToUpper() == Name.Trim().ToUpper())
                    _Attr = _At;

            return _Attr;
        }
        /// <summary>
        /// The Name attribute becomes the header text, trimmed and upper-cased. Style is looked up
        /// by its upper-cased name in the style list. Every child element becomes a sub-column
        /// parsed with the same style list.
        /// </summary>
        private void ParseXmlElement(XElement ColumnElement, ReportViewerStyles _stylesList)
        {
            String _StrValue = String.Empty;
            String _StrStyle = String.Empty;
            String _StrSize = String.Empty;
            XAttribute _XA = null;


            _XA = FindAttribute(ColumnElement, "Name");
            if (_XA != null)
                _StrValue = _XA.Value.ToString().Trim().ToUpper();

            _Value = _StrValue;

            _XA = FindAttribute(ColumnElement, "Style");
            if (_XA != null)
            {
                _StrStyle = _XA.Value.ToString().Trim().ToUpper();
                _Style = _stylesList.Find(_StrStyle);
            }

            _XA = FindAttribute(ColumnElement, "Size");
            if (_XA != null)
                _StrSize = _XA.Value.ToString().Trim().ToUpper();
            else
                _StrSize = "1";

            // A comma is read as a dot and Double.Parse uses the invariant culture; it throws on
            // text it cannot parse.
            _Size = Double.Parse(_StrSize.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

            foreach (XElement _XEl in ColumnElement.Elements())
            {
                _SubReportColumns.Add(new ReportViewerColumn(_XEl, _stylesList));
            }
        }
    }
}
