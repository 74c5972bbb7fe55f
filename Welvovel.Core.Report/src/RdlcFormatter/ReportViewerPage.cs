/*
 * Holds page height, width, margins and column spacing, all in centimetres, and renders them as an
 * RDLC Page element. The defaults are a 21 by 30 cm page with 2 cm margins. When a style is set,
 * it adds only its border settings. The body width is left to the element that encloses the page.
 */
using System;
using Welvovel.Core.Report.RdlcFormatter;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerPage
    {
        private ReportViewerStyle _Style = null;
        private Double _Height = 30.0;
        private Double _Width = 21.0;
        private Double _LeftMargin = 2.0;
        private Double _RightMargin = 2.0;
        private Double _TopMargin = 2.0;
        private Double _BottomMargin = 2.0;
        private Double _ColumnSpacing = 0.1f;

        public ReportViewerPage()
        {
        }
        public Double Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        public Double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
        public Double LeftMargin
        {
            get { return _LeftMargin; }
            set { _LeftMargin = value; }
        }
        public Double RightMargin
        {
            get { return _RightMargin; }
            set { _RightMargin = value; }
        }
        public Double TopMargin
        {
            get { return _TopMargin; }
            set { _TopMargin = value; }
        }
        public Double BottomMargin
        {
            get { return _BottomMargin; }
            set { _BottomMargin = value; }
        }
        public Double ColumnSpacing
        {
            get { return _ColumnSpacing; }
            set { _ColumnSpacing = value; }
        }
        public ReportViewerStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
        /// <summary>
        /// Each number is formatted in the current culture and any comma is turned into a dot, so
        /// 2,5 under a comma culture is written as 2.5cm. Without a style, no Style element is
        /// written.
        /// </summary>
        public String ToString()
        {
            String _XMLString = "";
            // The body width belongs to the element around the page (the report or a section),
            // which writes it itself.
            _XMLString += "<Page>\n";
            _XMLString += ("<PageHeight>" + _Height.ToString().Replace(",", ".") + "cm</PageHeight>\n");
            _XMLString += ("<PageWidth>" + _Width.ToString().Replace(",", ".") + "cm</PageWidth>\n");
            _XMLString += ("<LeftMargin>" + _LeftMargin.ToString().Replace(",", ".") + "cm</LeftMargin>\n");
            _XMLString += ("<RightMargin>" + _RightMargin.ToString().Replace(",", ".") + "cm</RightMargin>\n");
            _XMLString += ("<TopMargin>" + _TopMargin.ToString().Replace(",", ".") + "cm</TopMargin>\n");
            _XMLString += ("<BottomMargin>" + _BottomMargin.ToString().Replace(",", ".") + "cm</BottomMargin>\n");
            _XMLString += ("<ColumnSpacing>" + _ColumnSpacing.ToString().Replace(",", ".") + "cm</ColumnSpacing>\n");
            if (_Style != null)
            {
                _XMLString += "<Style>";
                _XMLString += _Style.ToString("Border");
                _XMLString += "</Style>";
            }
            _XMLString += "</Page>\n";
            return _XMLString;
        }
    }
}
