/*
 * Groups report-wide settings: a width of 20 by default, an optional style and an optional page.
 * ToString returns an empty string and renders neither the page nor the style.
 */
using System;
using Welvovel.Core.Report.RdlcFormatter;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerProperty
    {
        private ReportViewerStyle _Style = null;
        private ReportViewerPage _Page = null;
        private Double _Width = 20.0;

        public ReportViewerProperty()
        {
        }
        public Double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
        public ReportViewerStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
        public ReportViewerPage Page
        {
            get { return _Page; }
            set { _Page = value; }
        }
        public String ToString()
        {
            String _XMLString = "";
            return _XMLString;
        }
    }
}
