using System;
using System.Data;

namespace Welvovel.Core.Forms.Controls
{
    /// <summary>
    /// Типизированный набор данных диалога колонок: одна таблица ColumnsTable.
    /// </summary>
    public class BrowseDataPanelColumnsDataset : DataSet
    {
        /// <summary>
        /// The table is created and added in the constructor, so ColumnsTable is never null.
        /// </summary>
        public BrowseDataPanelColumnsDataset()
        {
            DataSetName = "BrowseDataPanelColumnsDataset";
            ColumnsTable = new ColumnsTableDataTable();
            Tables.Add(ColumnsTable);
        }

        public ColumnsTableDataTable ColumnsTable { get; private set; }

        public class ColumnsTableDataTable : DataTable
        {
            public ColumnsTableDataTable() : base("ColumnsTable")
            {
                Columns.Add("ColumnName", typeof(string));
                Columns.Add("ColumnText", typeof(string));
                Columns.Add("Visible", typeof(bool));
                Columns.Add("ColumnIndex", typeof(int));
                Columns.Add("ColumnRealIndex", typeof(int));
            }

            public ColumnsTableRow NewColumnsTableRow()
            {
                // This cast holds because NewRowFromBuilder always creates ColumnsTableRow.
                return (ColumnsTableRow)NewRow();
            }

            public void AddColumnsTableRow(ColumnsTableRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy call CreateInstance, so copies stay typed and keep these columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ColumnsTableDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ColumnsTableRow(builder);
            }

            /// <summary>
            /// DataTable uses this type when it builds arrays of rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ColumnsTableRow);
            }
        }

        /// <summary>
        /// The getters cast directly, so reading a field that holds DBNull throws
        /// InvalidCastException.
        /// </summary>
        public class ColumnsTableRow : DataRow
        {
            internal ColumnsTableRow(DataRowBuilder builder) : base(builder) { }

            public string ColumnName
            {
                get { return (string)this["ColumnName"]; }
                set { this["ColumnName"] = value; }
            }

            public string ColumnText
            {
                get { return (string)this["ColumnText"]; }
                set { this["ColumnText"] = value; }
            }

            public bool Visible
            {
                get { return (bool)this["Visible"]; }
                set { this["Visible"] = value; }
            }

            public int ColumnIndex
            {
                get { return (int)this["ColumnIndex"]; }
                set { this["ColumnIndex"] = value; }
            }

            public int ColumnRealIndex
            {
                get { return (int)this["ColumnRealIndex"]; }
                set { this["ColumnRealIndex"] = value; }
            }
        }
    }
}
