/*
 * Represents a textbox and renders it as an RDLC Textbox element with one paragraph and one text
 * run holding Value. An optional style supplies font settings for the run, alignment for the
 * paragraph, and borders, background and vertical alignment for the box. With no style, each of
 * those places gets an empty Style element. Items of kind Flat also carry a ZIndex and position
 * taken from Order and Point. Only the Text type produces output.
 */
using System;
using Welvovel.Core.Report.RdlcFormatter;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerData
    {
        private ReportViewerStyle _Style = null;
        private ReportViewerPoint _Point = null;
        private String _Name = String.Empty;
        private String _Value = String.Empty;
        private ReportViewerDataType _Type = ReportViewerDataType.Text;
        private Int32 _Order = 0;
        private ReportViewerDataKind _Kind = ReportViewerDataKind.Item;
        /// <summary>
        /// TB followed by a GUID without hyphens gives each instance its own name.
        /// </summary>
        public ReportViewerData()
        {
            _Name = "TB" + Guid.NewGuid().ToString().Replace("-", "");
        }
        public ReportViewerData(String Text) : this()
        {
            _Value = Text;
        }
        public ReportViewerData(String Text, ReportViewerStyle Style) : this(Text)
        {
            _Style = Style;
        }
        /// <summary>
        /// Uses kind Item, with ReportViewerStyle.DefaultStyle() as the style.
        /// </summary>
        public ReportViewerData(ReportViewerDataType Type, String Text) : this(Type, ReportViewerDataKind.Item, Text, ReportViewerStyle.DefaultStyle())
        {
        }
        public ReportViewerData(ReportViewerDataType Type, ReportViewerDataKind Kind, String Text, ReportViewerStyle Style): this()
        {
            _Type = Type;
            _Kind = Kind;
            _Value = Text;
            _Style = Style;
        }
        public String Name
        {
            get { return _Name; }
        }
        public String Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        public ReportViewerPoint Point
        {
            get { return _Point; }
            set { _Point = value; }
        }
        public ReportViewerStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
        public Int32 Order
        {
            get { return _Order; }
            set { _Order = value; }
        }
        public ReportViewerDataType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        public ReportViewerDataKind Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        public void SetNewDefaultName()
        {
            _Name = "TB" + Guid.NewGuid().ToString().Replace("-", "");
        }
        /// <summary>
        /// Shallow copy: Style and Point are shared with the original. The name is copied too, so a
        /// caller that needs a distinct Textbox name calls SetNewDefaultName on the result, as
        /// ReportViewerCell does.
        /// </summary>
        public ReportViewerData Clone()
        {
            ReportViewerData _Result = new ReportViewerData();
            _Result._Kind = this._Kind;
            _Result._Name = this._Name;
            _Result._Order = this._Order;
            _Result._Point = this._Point;
            _Result._Style = this._Style;
            _Result._Type = this._Type;
            _Result._Value = this._Value;
            return _Result;
        }
        /// <summary>
        /// The same name is written both to the Name attribute and to rd:DefaultName. Value is
        /// placed between the Value tags exactly as it stands.
        /// </summary>
        public String ToString()
        {
            String _XMLString = "";
            switch (_Type)
            {
                case ReportViewerDataType.Text:
                    {
                        _XMLString += ("<Textbox Name=\"" + _Name + "\">");

                        _XMLString += "<CanGrow>true</CanGrow>";
                        _XMLString += "<KeepTogether>true</KeepTogether>";

                        _XMLString += "<Paragraphs>";
                        _XMLString += "<Paragraph>";

                        _XMLString += "<TextRuns>";
                        _XMLString += "<TextRun>";
                     
                        // An empty or null value gives a self-closing Value element.
                        if ((_Value == "")||(_Value == null))
                            _XMLString += "<Value />";
                        else
                            _XMLString += ("<Value>" + _Value + "</Value>");

                        
                            if (_Style == null)
                                _XMLString += "<Style />";
                            else
                            {
                                // Style.ToString(key) emits the fragment for one property. Keys
                                // are grouped by the element they belong to: font keys on the
                                // TextRun, Align on the Paragraph, and box keys on the Textbox.
                                _XMLString += "<Style>";
                                _XMLString += _Style.ToString("Style");
                                _XMLString += _Style.ToString("Size");
                                _XMLString += _Style.ToString("Weight");
                                _XMLString += _Style.ToString("Decoration");
                                _XMLString += _Style.ToString("Color");
                                _XMLString += "</Style>";
                            }
                        
                        _XMLString += "</TextRun>";
                        _XMLString += "</TextRuns>";

                            if (_Style == null)
                                _XMLString += "<Style />";
                            else
                            {
                                _XMLString += "<Style>";
                                _XMLString += _Style.ToString("Align");
                                _XMLString += "</Style>";
                            }
                        
                        _XMLString += "</Paragraph>";
                        _XMLString += "</Paragraphs>";

                        _XMLString += ("<rd:DefaultName>" + _Name + "</rd:DefaultName>");

                        // Flat items need Point to be set; a Flat item with a null Point throws
                        // here.
                        if (_Kind == ReportViewerDataKind.Flat)
                            { 
                                _XMLString += ("<ZIndex>" + _Order.ToString() + "</ZIndex>");
                                _XMLString += _Point.ToString();
                            }
                        
                            if (_Style == null)
                                _XMLString += "<Style />";
                            else
                            {
                                _XMLString += "<Style>";
                                _XMLString += _Style.ToString("Border");
                                _XMLString += _Style.ToString("TopBorder");
                                _XMLString += _Style.ToString("LeftBorder");
                                _XMLString += _Style.ToString("RightBorder");
                                _XMLString += _Style.ToString("BottomBorder");
                                _XMLString += _Style.ToString("BackColor");
                                
                                _XMLString += _Style.ToString("VAlign");
                                _XMLString += _Style.ToString("Mode");
                                // Fixed 2pt padding on every side is written whenever a style is
                                // present.
                                _XMLString += "<PaddingLeft>2pt</PaddingLeft>";
                                _XMLString += "<PaddingRight>2pt</PaddingRight>";
                                _XMLString += "<PaddingTop>2pt</PaddingTop>";
                                _XMLString += "<PaddingBottom>2pt</PaddingBottom>";
                                _XMLString += "</Style>";
                            }

                        _XMLString += "</Textbox>";
                    }
                    break;
                // The Image, Table and Diagramm types return an empty string.
                case ReportViewerDataType.Image:
                    break;
                case ReportViewerDataType.Table:
                    break;
                case ReportViewerDataType.Diagramm:
                    break;
            }
            return _XMLString;
        }
    }
}
