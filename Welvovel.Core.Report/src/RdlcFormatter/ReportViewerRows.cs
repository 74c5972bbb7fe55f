/*
 * Collects body rows in order and renders them inside one TablixRows element by concatenating each
 * row's output; an empty collection yields an empty TablixRows pair. The Rows property returns the
 * internal list itself, so callers can add or remove rows through it.
 */
using System;
using System.Collections.Generic;
using Welvovel.Core.Report.RdlcFormatter;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerRows
    {
        
        private List<ReportViewerRow> _Rows = new List<ReportViewerRow>();

        public List<ReportViewerRow> Rows
        {
            get
            {
                return _Rows;
            }
        }
        public ReportViewerRows()
        { }
      
        public void AddRow(ReportViewerRow Row) { _Rows.Add(Row); }
        
        public void Clear() { _Rows.Clear(); }

        public String ToString()
        {
            String _XMLString = "";

            _XMLString += "<TablixRows>";

            foreach (ReportViewerRow _RvR in _Rows)
                _XMLString += _RvR.ToString();

            _XMLString += "</TablixRows>\n";

            return _XMLString;
        }
    }
}
