/*
 * Shows loader records from LoaderDataset in a grid and opens LoaderForm to add, edit, view or
 * delete one of them. The Load handler settles the connection string, prepares the browse adapter
 * and starts the first load. The adapter then raises SelectData, which fills the grid's table
 * through SQLDataClass, filtered by a TInt status term that the user picks from a menu. After each
 * load the command states are recomputed, and each dialog command that ends with OK reloads the
 * list and reselects the entity's Id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;
using Welvovel.Core.Forms.Components;


namespace Obvevik.Calsarel.Auto.Data
{
    public partial class LoaderFrame : ApplicationBaseFrame
    {
        #region Constructors and Destructor

        public LoaderFrame()
        {
            InitializeComponent();
            Load += LoaderFrame_Load;
        }

        /// <summary>
        /// this() runs first and hooks Load, so the string stored here is replaced in Load whenever
        /// the user has a non-blank login.
        /// </summary>
        public LoaderFrame(String SQLConnect) : this()
        {
            this.SQLConnect = SQLConnect;
        }

        #endregion

        /// <summary>
        /// SQLConnect must be final before Refresh, because SelectData builds its SQLDataClass from
        /// it. A login of "  " trims to length 0, so the constructor value is kept.
        /// </summary>
        private void LoaderFrame_Load(object sender, EventArgs e)
        {
            // Из оболочки: сервер и база из настроек, учётные данные входа (как в остальных фреймах)
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
                SQLConnect = Helpers.ShellConnectionString(UserInfo);
            browseDataPanel1.UserContextMenuData = contextMenuData1;
            browseDataAdapter1.InitializeAdapter();
            UserCommands.UpdateState();
            browseDataAdapter1.Refresh();
        }

        #region Commands

        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using (LoaderForm frm = new LoaderForm(SQLConnect))
            {
                if (frm.ShowDialog(ApplicationBaseForm.BaseFormType.Insert) == System.Windows.Forms.DialogResult.OK)
                {
                    // Refresh comes before SetCurrentRow so that the Id returned by the form is
                    // looked up in the reloaded rows.
                    browseDataAdapter1.Refresh();
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frm.Entity.Id.Value));
                }
            }
        }

        private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            using (LoaderForm frm = new LoaderForm(SQLConnect))
            {
                // The selected grid row's Id is copied into the form's entity before the dialog
                // opens, so the form works on that loader.
                frm.Entity.Id.SqlValueObj = browseDataAdapter1.GetCurrentRow<LoaderDataset.LoaderRow>().Id;
                if (frm.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == System.Windows.Forms.DialogResult.OK)
                {
                    browseDataAdapter1.Refresh();
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frm.Entity.Id.Value));
                }
            }
        }

        private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            using (LoaderForm frm = new LoaderForm(SQLConnect))
            {
                // Same pattern as update. After a delete, reselecting the Id relies on whatever
                // rows the reload returns.
                frm.Entity.Id.SqlValueObj = browseDataAdapter1.GetCurrentRow<LoaderDataset.LoaderRow>().Id;
                if (frm.ShowDialog(ApplicationBaseForm.BaseFormType.Delete) == System.Windows.Forms.DialogResult.OK)
                {
                    browseDataAdapter1.Refresh();
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frm.Entity.Id.Value));
                }
            }
        }

        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            using (LoaderForm frm = new LoaderForm(SQLConnect))
            {
                frm.Entity.Id.SqlValueObj = browseDataAdapter1.GetCurrentRow<LoaderDataset.LoaderRow>().Id;
                if (frm.ShowDialog(ApplicationBaseForm.BaseFormType.View) == System.Windows.Forms.DialogResult.OK)
                {
                    browseDataAdapter1.Refresh();
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frm.Entity.Id.Value));
                }
            }
        }

        #endregion

        private void browseDataAdapter1_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            // A null result from LoadLoader falls back to an empty LoaderDataTable, so the grid
            // gets no rows instead of null. Terms that are not a TInt reach LoadLoader as null.
            e.DataTable = new SQLDataClass(SQLConnect).LoadLoader(e.Terms as TInt)?.Loader ?? new LoaderDataset.LoaderDataTable();                
        }

        private void browseDataAdapter1_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // A double-click opens the current row in View mode through the same path as the View
            // command.
            cmdView_ProcessCommand(sender, new EventArgs());
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells arrive with row index -1 and have no data row to read.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index)
            {
                // A Status of 1 (Normal) shows the selection image. Any other value, such as 0 for
                // Delete or an unlisted 2, shows selection_delete.
                switch (browseDataAdapter1.GetDataRow<LoaderDataset.LoaderRow>(dataGridView1.Rows[e.RowIndex]).Status)
                {
                    case (int)Status.Normal:
                        e.Value = Properties.Resources.selection;
                        break;
                    default:
                        e.Value = Properties.Resources.selection_delete;
                        break;
                }
            }
        }

        private void browseDataAdapter1_CreateSelectTerms(object sender, CreatedSelectTermsDataAdapterEventArgs e)
        {
            // The initial term is a TInt with no value set, and it is passed on to LoadLoader
            // unchanged.
            e.Terms = new TInt();
        }

        private void browseDataAdapter1_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            SelectedMenu menu = new SelectedMenu("Показать", "Показать все;Действующие;Удаленные;", 10);
            // A result of 1 clears the term, 2 sets it to 1 and 3 sets it to 0. Any other result
            // leaves the term as it was.
            switch (menu.Show())
            {
                case 1:
                    (e.Terms as TInt).SetNotPresent();
                    break;
                case 2:
                    (e.Terms as TInt).Value = (int)Status.Normal;
                    break;
                case 3:
                    (e.Terms as TInt).Value = (int)Status.Delete;
                    break;
            }
        }

        private void browseDataAdapter1_ExcuteFinished(object sender, EventArgs e)
        {
            // The enabled states depend on the row count, so they are rechecked after every load.
            browseDataPanel1.UpdateCommandState();
        }

        private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // With zero rows there is no current row for GetCurrentRow to return, so update, view
            // and delete stay disabled.
            e.IsEnabled = (loaderDataset1.Loader.Rows.Count > 0);
        }

        private void cmdView_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = (loaderDataset1.Loader.Rows.Count > 0);
        }

        private void cmdDelete_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = (loaderDataset1.Loader.Rows.Count > 0);
        }

        /// <summary>
        /// These values match the integers in the Status column and are the values the filter term
        /// receives.
        /// </summary>
        private enum Status { Normal = 1, Delete = 0 }

        #region Properties

        /// <summary>
        /// This field is read by every handler that creates a LoaderForm or an SQLDataClass.
        /// </summary>
        String SQLConnect = "";

        #endregion
    }
}
