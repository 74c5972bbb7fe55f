/*
 * Lets the user reorder a grid's columns and toggle their visibility by editing ColumnsTable,
 * which the grid shows. FillDataSet copies each column into the table in display order. The move
 * buttons re-create the current row one slot up or down, renumber ColumnIndex to match the new
 * table order, and reselect the moved row. Changes are accepted after each step and on closing, so
 * rows hold no pending state, and the caller reads the result from the public ColumnsDataset.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvovel.Core.Forms.Controls
{
    public partial class BrowseDataPanelColumnsForm : Form
    {
        public BrowseDataPanelColumnsForm()
        {
            InitializeComponent();
            if(ColumnsDataset==null)            
                ColumnsDataset = new BrowseDataPanelColumnsDataset();

            btnMoveUp.Click += (x, e) =>
            {
                // Moving needs at least two rows; with one row there is nowhere to go.
                if (ColumnsDataset != null && ColumnsDataset.ColumnsTable.Rows.Count > 1)
                    MoveUpRow();
            };

            btnMoveDown.Click += (x, e) =>
            {
                if (ColumnsDataset != null && ColumnsDataset.ColumnsTable.Rows.Count > 1)
                    MoveDownRow();
            };
        }

        public BrowseDataPanelColumnsForm(DataGridViewColumnCollection cols) : this()
        {
            FillDataSet(cols);
        }
        public void FillDataSet(DataGridViewColumnCollection cols)
        {                        
            ColumnsDataset.ColumnsTable.Clear();
            // Rows are added sorted by DisplayIndex, so table order matches what the user sees;
            // ColumnRealIndex keeps the collection index, which differs from DisplayIndex once
            // columns have been reordered.
            foreach (DataGridViewColumn col in cols.OfType<DataGridViewColumn>().OrderBy(x=>x.DisplayIndex).ToList())
            {
                var tr = ColumnsDataset.ColumnsTable.NewColumnsTableRow();
                tr.ColumnName = col.Name;
                tr.ColumnText = col.HeaderText;
                tr.Visible = col.Visible;                
                tr.ColumnIndex = col.DisplayIndex;
                tr.ColumnRealIndex = col.Index;                
                ColumnsDataset.ColumnsTable.AddColumnsTableRow(tr);
            }
            ColumnsDataset.ColumnsTable.AcceptChanges();
        }

        private void MoveUpRow()
        {
            var r = (BrowseDataPanelColumnsDataset.ColumnsTableRow)
                ((DataRowView)(ColumnsGridView.CurrentRow.DataBoundItem)).Row;

            var indexCurr = ColumnsDataset.ColumnsTable.Rows.IndexOf(r);
            
            // A row already at the top stays put; -1, when the row is not found, also returns
            // here.
            if (indexCurr <= 0) return;            

            // The values are copied to a fresh row before Remove, which detaches r; the copy is
            // then inserted one slot up, so a row at 3 goes to 2 and the row at 2 shifts to 3.
            var newR = (BrowseDataPanelColumnsDataset.ColumnsTableRow)ColumnsDataset.ColumnsTable.NewRow();            
            newR.ItemArray = r.ItemArray;

            ColumnsDataset.ColumnsTable.Rows.Remove(r);                        
            ColumnsDataset.ColumnsTable.Rows.InsertAt(newR, indexCurr - 1);
            ColumnsDataset.ColumnsTable.AcceptChanges();

            ReorderColumns();            
            SelectMovedRow(newR);
        }

        private void MoveDownRow()
        {
            var r = (BrowseDataPanelColumnsDataset.ColumnsTableRow)
                ((DataRowView)(ColumnsGridView.CurrentRow.DataBoundItem)).Row;

            var indexCurr = ColumnsDataset.ColumnsTable.Rows.IndexOf(r);
            // The last row cannot move down.
            if (indexCurr == ColumnsDataset.ColumnsTable.Rows.Count - 1) return;
            
            var newR = (BrowseDataPanelColumnsDataset.ColumnsTableRow) ColumnsDataset.ColumnsTable.NewRow();            
            newR.ItemArray = r.ItemArray;

            ColumnsDataset.ColumnsTable.Rows.Remove(r);                        
            ColumnsDataset.ColumnsTable.Rows.InsertAt(newR, indexCurr + 1);
            ColumnsDataset.ColumnsTable.AcceptChanges();

            ReorderColumns();            
            SelectMovedRow(newR);
        }

        /// <summary>
        /// The moved row is selected again at its new position in the grid, which a sorted grid
        /// shows in its own order.
        /// </summary>
        private void SelectMovedRow(DataRow row)
        {
            // The grid row is found by its bound DataRow rather than by table index, since the
            // grid's order can differ from the table's.
            var indexRow = ColumnsGridView.Rows.Cast<DataGridViewRow>()
                .First(x => x.DataBoundItem is DataRowView && ((DataRowView)x.DataBoundItem).Row == row).Index;
            ColumnsGridView.Rows[indexRow].Selected = true;
            // The current cell keeps its column and moves to the new row, so further button clicks
            // act on the moved row.
            ColumnsGridView.CurrentCell = ColumnsGridView[ColumnsGridView.CurrentCell.ColumnIndex, indexRow];
        }

        private void ReorderColumns()
        {
            var i = 0;
            // Numbers rows 0..n-1 in table order, so after a move the moved row gets its new slot,
            // e.g. 2, and its neighbour gets 3.
            foreach (BrowseDataPanelColumnsDataset.ColumnsTableRow r in ColumnsDataset.ColumnsTable.Rows)
            {
                r.ColumnIndex = i;
                i++;
            }
            ColumnsDataset.ColumnsTable.AcceptChanges();
        }

        private void BrowseDataPanelColumnsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits a checkbox edit still in progress, so the last Visible toggle is kept before
            // changes are accepted.
            ColumnsGridView.EndEdit();
            ColumnsDataset.ColumnsTable.AcceptChanges();
            ColumnsDataset.AcceptChanges();            
        }
    }
}
