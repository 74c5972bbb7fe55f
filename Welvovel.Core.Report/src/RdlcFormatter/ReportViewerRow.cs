/*
 * Models one tablix body row: a height string, an ordered list of cells, and the DataRow and
 * DataTable the row is bound to. ToString passes that binding to every cell, renames each cell,
 * writes filler cells after spanned ones, and produces a TablixRow element.
 */
using System;
using System.Collections.Generic;
using Welvovel.Core.Report.RdlcFormatter;
using System.Data;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerRow
    {
        private String _Name = "ROW" + Guid.NewGuid().ToString().Replace("-", "");
        /// <summary>
        /// Height is written exactly as given, so it must include its unit, as in 0.6cm.
        /// </summary>
        private String _Height = "0.6cm";
        private DataRow _Row;
        private DataTable _Table;
        private List<ReportViewerCell> _Cells = new List<ReportViewerCell>();
        public String Name { get { return _Name; } }
        public String Height { get { return _Height; } }
        public List<ReportViewerCell> Cells 
        {
            get { return _Cells; }
            set { _Cells = value; }
        }
        public DataRow Row
        {
            get { return _Row; }
            set { _Row = value; }
        }
        public DataTable Table
        {
            get { return _Table; }
            set { _Table = value; }
        }
        public ReportViewerRow() {}
         
        /// <summary>
        /// A null array leaves the row with no cells. Otherwise the array's cell instances are
        /// added to the list, not copied.
        /// </summary>
        public ReportViewerRow(String Height, ReportViewerCell[] Cells): this()
        {
            _Height = Height;
            if (Cells != null)
            {
                foreach (ReportViewerCell _Cell in Cells)
                    _Cells.Add(_Cell);                
            }
        }
        
        public void SetNewDefaultName()
        {
            _Name = "ROW" + Guid.NewGuid().ToString().Replace("-", "");
        }
        public void AddCell(ReportViewerCell cell) { _Cells.Add(cell); }

        public void Clear() { _Cells.Clear(); }
        
        public String ToString()
        {
            String _XMLString = "";

            _XMLString += "\t<TablixRow>";

            _XMLString += ("<Height>" + _Height + "</Height>");
            
            _XMLString += "<TablixCells>";
              
            // Each cell's Row and Table are overwritten with this row's binding, so a cell shared
            // by several rows is rebound every time a row renders it.
            foreach (ReportViewerCell _RVC in _Cells)
            {
                _RVC.Row = Row;
                _RVC.Table = Table;
                _RVC.SetNewDefaultName();
                _XMLString += _RVC.ToString();
                // Keeps the count of TablixCell elements equal to the columns covered: a cell with
                // Span 3 is followed by two empty cells.
                if (_RVC.Span > 1)
                {
                    for (Int32 I = 2;I<= _RVC.Span;I++)
                        _XMLString += (new ReportViewerCell()).ToString();
                }

            }

             _XMLString += "</TablixCells>";

            _XMLString += "</TablixRow>\n";
            
            return _XMLString;
        }
    }
}
