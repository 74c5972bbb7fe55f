/*
 * Runs the road company browse frame: the browse adapter gets a TInt status term, and SelectData
 * turns that term into a table through SQLDataClass. The table is shown in the grid, with the
 * Status column drawn as an icon. The Insert, Update, Delete and View commands each open
 * RoadCompanyForm in a matching mode, passing the current row's Id. After an OK result they reload
 * the grid and reselect the record by Id. Every data call reads ConnectionString when it runs, so
 * the string must be final before the adapter is initialized in LoadSettings.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class RoadCompanyFrame : global::Welvovel.Core.Forms.ApplicationBaseFrame
    {
        /// <summary>
        /// Starts empty and is read at call time by SelectData and every command, so a later
        /// assignment affects the next load or dialog.
        /// </summary>
        public string ConnectionString = "";

        public RoadCompanyFrame()
        {
            InitializeComponent();
            // Adapter initialization is deferred to this handler rather than done in the
            // constructor, so the connection string can be settled first.
            LoadSettings += RoadCompanyFrame_LoadSettings;
        }

        public RoadCompanyFrame(string ConnectionString) : this()
        {
            this.ConnectionString = ConnectionString;
        }

        #region Form Events

        /// <summary>
        /// The constructor's string is replaced only when the shell login is non-blank; otherwise
        /// it is kept. InitializeAdapter then runs before Refresh, so the first load uses the final
        /// string.
        /// </summary>
        private void RoadCompanyFrame_LoadSettings(object sender, EventArgs e)
        {
            // Из оболочки: сервер и база из настроек, учётные данные входа (как в остальных фреймах)
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
                ConnectionString = Helpers.ShellConnectionString(UserInfo);
            browseDataAdapter.InitializeAdapter();
            browseDataPanel.Refresh();
        }

        #endregion

        #region DataGridView Events

        private void dataGridView_CellFormatting(
            object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells arrive with RowIndex -1 and have no data row behind them.
            if (e.RowIndex < 0)
                return;

            var Row = browseDataAdapter.GetDataRow<RoadCompanyDataset.RoadCompanyRow>(
                dataGridView.Rows[e.RowIndex]);

            // Only Status 1 gets the selection icon; any other value, such as 0, gets
            // selection_delete.
            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index)
                e.Value = Row.Status == 1 
                    ? Properties.Resources.selection : Properties.Resources.selection_delete;
        }

        #endregion

        #region BrowseAdapter Interface

        private void browseDataAdapter_SelectData(
            object sender, global::Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs e)
        {
            // A null result from LoadRoadCompany becomes an empty table, so the grid shows zero
            // rows. If Terms is not a TInt, the cast passes null instead of throwing.
            e.DataTable = (new SQLDataClass(ConnectionString).LoadRoadCompany(
                    e.Terms as Welvovel.Core.Data.TInt)?.RoadCompany
                ?? new RoadCompanyDataset.RoadCompanyDataTable());
        }

        #endregion

        #region Insert Command

        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using (RoadCompanyForm form = new RoadCompanyForm(ConnectionString))
            {
                if (form.ShowDialog(
                        global::Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.Insert) 
                    == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    // Refresh runs first so the newly saved record is already in the table when
                    // SetCurrentRow looks it up by Id.
                    browseDataAdapter.SetCurrentRow("Id", form.Entity.Id);
                }
            }
        }

        #endregion

        #region Update Command
        
        private void cmdUpdate_UpdateCommand(
            object sender, global::Welvovel.Core.Forms.UpdateCommandEventArgs e)
        {
            // Disabled on an empty table because the process handler reads the current row without
            // a null check.
            e.IsEnabled = (roadCompanyDataset.RoadCompany.Rows.Count > 0);
        }

        private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            using (RoadCompanyForm form = new RoadCompanyForm(ConnectionString))
            {
                var currRow = browseDataAdapter.GetCurrentRow
                    <RoadCompanyDataset.RoadCompanyRow>();

                // Only the Id is passed to the form; no other field is copied from the grid row.
                form.Entity.Id.Value = currRow.Id;

                if (form.ShowDialog(global::Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.Update) 
                    == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", form.Entity.Id);
                }
            }
        }

        #endregion

        #region Delete Command

        private void cmdDelete_UpdateCommand(object sender, global::Welvovel.Core.Forms.UpdateCommandEventArgs e)
        {
            e.IsEnabled = roadCompanyDataset.RoadCompany.Rows.Count > 0;
        }

        private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            using (RoadCompanyForm form = new RoadCompanyForm(ConnectionString))
            {
                var currRow = browseDataAdapter.GetCurrentRow
                    <RoadCompanyDataset.RoadCompanyRow>();

                form.Entity.Id.Value = currRow.Id;

                if (form.ShowDialog(global::Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.Delete) 
                    == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", form.Entity.Id);
                }
            }
        }

        #endregion

        #region View Command

        private void cmdView_UpdateCommand(object sender, global::Welvovel.Core.Forms.UpdateCommandEventArgs e)
        {
            e.IsEnabled = (roadCompanyDataset.RoadCompany.Rows.Count > 0);
        }

        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            using (RoadCompanyForm form = new RoadCompanyForm(ConnectionString))
            {
                var currRow = browseDataAdapter.GetCurrentRow
                    <RoadCompanyDataset.RoadCompanyRow>();

                form.Entity.Id.Value = currRow.Id;

                // The dialog result is ignored and nothing is reloaded, since View mode is not
                // expected to change data.
                form.ShowDialog(global::Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.View);
            }
        }

        #endregion

        #region Browse Events

        private void browseDataAdapter_DoubleClickRow(
            object sender, global::Welvovel.Core.Forms.DataBrowse.GetDataProcessParams e)
        {
            // This calls the View handler directly, so cmdView_UpdateCommand's row-count check is
            // not applied here.
            cmdView_ProcessCommand(sender, new EventArgs());
        }

        private void browseDataAdapter_CreateSelectTerms(
            object sender, global::Welvovel.Core.Forms.DataBrowse.CreatedSelectTermsDataAdapterEventArgs e)
        {
            // The term is a TInt from the start, so the casts in EditSelectTerms and SelectData
            // find the expected type.
            e.Terms = new Welvovel.Core.Data.TInt();
        }
        /// <summary>
        /// Запрос на условие отбора
        /// </summary>
        private void browseDataAdapter_EditSelectTerms(
            object sender, global::Welvovel.Core.Forms.DataBrowse.GetSelectTermsDataAdapterEventArgs e)
        {
            // The menu items map to indexes 1 to 3. Any other return value matches no case and
            // leaves the current term unchanged.
            int Index = new Welvovel.Core.Forms.SelectedMenu(
                "Показать", "Показать все;Действующие;Удаленные;", 10).Show();

            switch (Index)
            {
                // Все
                case 1:
                    (e.Terms as Welvovel.Core.Data.TInt).SetNotPresent();
                    break;
                // действующие
                case 2:
                    (e.Terms as Welvovel.Core.Data.TInt).Value = 1;
                    break;
                // Удаленные
                case 3:
                    (e.Terms as Welvovel.Core.Data.TInt).Value = 0;
                    break;
            }
        }

        private void browseDataAdapter_ExcuteFinished(object sender, EventArgs e)
        {
            // Recomputes command states after each load, so Update, Delete and View follow the new
            // row count.
            browseDataPanel.UpdateCommandState();
        }


        #endregion
    }
}
