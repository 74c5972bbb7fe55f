/*
 * Shows loading points in a read-only grid and opens a LoadingForm dialog to add, change, delete
 * or view the selected one. On load the frame sets up the adapter and fills the grid. Each refresh
 * raises SelectData, which queries through SQLDataClass, filtered by a TInt status term the user
 * picks from a menu. When a dialog returns OK, the grid is reloaded and the cursor is moved to the
 * row whose Id the dialog's entity holds. Every query and dialog gets SQLConnect, which comes from
 * the constructor or, when a login is present, is rebuilt from the user info in Load.
 */
using System;
using System.Windows.Forms;
using Obvevik.Calsarel.Auto.Data.Properties;
using Welvovel.Core.Data;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class LoadingFrame : Welvovel.Core.Forms.ApplicationBaseFrame
    {
        public LoadingFrame()
        {
            this.InitializeComponent();
            // Load runs the setup that needs UserInfo and the adapter, so it must not move into
            // the constructor.
            this.Load += new EventHandler(this.LoadingFrame_Load);
        }

        public LoadingFrame(string SQLConnect)
            : this()
        {
            // This runs after this(), so it replaces the empty designer default, though Load may
            // still overwrite it.
            this.SQLConnect = SQLConnect;
        }
        void LoadingFrame_Load(object sender, EventArgs e)
        {
            // Из оболочки: сервер и база из настроек, учётные данные входа (как в остальных фреймах)
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
                SQLConnect = Helpers.ShellConnectionString(UserInfo);
            this.browseDataPanel1.UserContextMenuData = this.cmdMenuData;
            // The adapter is initialized and command states evaluated before Refresh. The first
            // row-count check therefore sees the table before this refresh; ExcuteFinished
            // re-evaluates it afterwards.
            this.browseDataAdapter.InitializeAdapter();
            this.UserCommands.UpdateState();
            this.browseDataAdapter.Refresh();
        }

        private void cmdUpdate_UpdateCommand(object sender, Welvovel.Core.Forms.UpdateCommandEventArgs e)
        {
            // Update, delete and view all share this check, so they are disabled while the table
            // is empty and their handlers then have a current row to read.
            e.IsEnabled = this.loadingDataset.Loading.Rows.Count > 0;
        }

        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using (LoadingForm loadingForm = new LoadingForm(this.SQLConnect))
            {
                if (loadingForm.ShowDialog(Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.ecmInsert) == DialogResult.OK)
                {
                    this.browseDataAdapter.Refresh();
                    // Only after OK is the entity's Id used, to select that record again in the
                    // reloaded grid.
                    this.browseDataAdapter.SetCurrentRow("Id", new TBigInt(loadingForm.Entity.Id.Value));
                }
            }
        }

        private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            using (LoadingForm loadingForm = new LoadingForm(this.SQLConnect))
            {
                // The current row's Id is copied into the dialog's entity before ShowDialog, so
                // the dialog opens on that record.
                loadingForm.Entity.Id.SqlValueObj = this.browseDataAdapter.GetCurrentRow<LoadingDataset.LoadingRow>().Id;
                if (loadingForm.ShowDialog(Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.ecmUpdate) == DialogResult.OK)
                {
                    this.browseDataAdapter.Refresh();
                    this.browseDataAdapter.SetCurrentRow("Id", new TBigInt(loadingForm.Entity.Id.Value));
                }
            }
        }

        private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            using (LoadingForm loadingForm = new LoadingForm(this.SQLConnect))
            {
                loadingForm.Entity.Id.SqlValueObj = this.browseDataAdapter.GetCurrentRow<LoadingDataset.LoadingRow>().Id;
                if (loadingForm.ShowDialog(Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.ecmDelete) == DialogResult.OK)
                {
                    this.browseDataAdapter.Refresh();
                    this.browseDataAdapter.SetCurrentRow("Id", new TBigInt(loadingForm.Entity.Id.Value));
                }
            }
        }

        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            using (LoadingForm loadingForm = new LoadingForm(this.SQLConnect))
            {
                loadingForm.Entity.Id.SqlValueObj = this.browseDataAdapter.GetCurrentRow<LoadingDataset.LoadingRow>().Id;
                if (loadingForm.ShowDialog(Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.ecmView) == DialogResult.OK)
                {
                    this.browseDataAdapter.Refresh();
                    this.browseDataAdapter.SetCurrentRow("Id", new TBigInt(loadingForm.Entity.Id.Value));
                }
            }
        }

        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            // The term is passed as a TInt. A null result falls back to an empty table, so the
            // grid is cleared rather than bound to null.
            e.DataTable = new SQLDataClass(SQLConnect).LoadLoading(e.Terms as TInt)?.Loading ?? new LoadingDataset.LoadingDataTable();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have a negative row index and no data row behind them.
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == this.statusDataGridViewTextBoxColumn.Index)
                switch (this.browseDataAdapter.GetDataRow<LoadingDataset.LoadingRow>(dataGridView1.Rows[e.RowIndex]).Status)
                {
                    // A status of 1 shows one icon; any other value, such as 0, shows the other.
                    case 1: e.Value = Resources.selection; break;
                    default: e.Value = Resources.selection_delete; break;
                }
        }

        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // Double-clicking a row behaves exactly like the View command.
            this.cmdView_ProcessCommand(sender, new EventArgs());
        }

        private void browseDataAdapter_CreateSelectTerms(object sender, CreatedSelectTermsDataAdapterEventArgs e)
        {
            // This TInt is the filter that EditSelectTerms changes and SelectData passes to
            // LoadLoading.
            e.Terms = new TInt();
        }

        private void browseDataAdapter_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            switch (new Welvovel.Core.Forms.SelectedMenu("Показать", "Показать все;Действующие;Удаленные;", 10).Show())
            {
                // Choice 1 clears the filter to show all rows, 2 sets it to 1 and 3 sets it to 0.
                // Any other result leaves the term unchanged.
                case 1: (e.Terms as TInt).SetNotPresent(); break;
                case 2: (e.Terms as TInt).Value = 1; break;
                case 3: (e.Terms as TInt).Value = 0; break;
            }
        }

        private void browseDataAdapter_ExcuteFinished(object sender, EventArgs e)
        {
            // Command states are refreshed after each load, so the row-count check matches the new
            // table.
            this.browseDataPanel1.UpdateCommandState();
        }
    }
}
