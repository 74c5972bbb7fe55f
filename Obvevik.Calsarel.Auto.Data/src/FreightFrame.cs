/*
 * Shows the freight list in a grid and opens dialogs over the selected row to insert, update,
 * delete or view a freight, or to edit its price per enterprise. The connection string and current
 * user come from the constructor or are rebuilt in the LoadSettings handler, and every
 * SQLDataClass and dialog here is created with that string. The browse adapter gets its first
 * status filter from CreateSelectTerms, lets the user change it in EditSelectTerms, and passes it
 * to SelectData to load rows. Each command's UpdateCommand handler decides whether it is enabled
 * or visible, and its ProcessCommand handler runs the dialog and then refreshes and reselects the
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Welvovel.Core;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class FreightFrame : ApplicationBaseFrame
    {
        /// <summary>
        /// Empty until the second constructor sets it or FreightFrame_LoadSettings rebuilds it for
        /// a logged-in user; every database call uses the value it holds at that moment.
        /// </summary>
        private string SQLConnect = "";
        private UsersEntity CurrentUser = new UsersEntity();
        private Welvovel.Core.Data.TInt Status = new Welvovel.Core.Data.TInt();

        public FreightFrame()
        {
            InitializeComponent();
            LoadSettings += new _LoadSettings(FreightFrame_LoadSettings);
        }
        
        /// <summary>
        /// Chains to the parameterless constructor, so the components and the LoadSettings
        /// subscription exist before the given connection and user are stored. If a login is set,
        /// LoadSettings later overwrites both.
        /// </summary>
        public FreightFrame(string SQLConnect, UsersEntity CurrentUser)
            : this()
        {
            this.SQLConnect = SQLConnect;
            this.CurrentUser = CurrentUser;
        }

        /// <summary>
        /// Fills cells whose values are not plain bindings. The temperature column has no
        /// DataPropertyName, so its text is built from the row: min -40 and max 50 give "-40 °C  /
        /// 50 °C". The status column gets one image for status 0 and another for any other value.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative row index is a header cell, which has no data row behind it.
            if (e.RowIndex < 0)
                return;
            FreightDataset.FreightRow row = browseDataAdapter.GetDataRow<FreightDataset.FreightRow>(dataGridView.Rows[e.RowIndex]);
            if (row == null)
                return;

            if (e.ColumnIndex == temperatureDataGridViewTextBoxColumn.Index)
            {
                e.Value = string.Format("{0} °C  /  {1} °C", row.MinTemperature, row.MaxTemperature);
            }
            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index)
            {
                switch (row.Status)
                {
                    case 0:
                        e.Value = Properties.Resources.selection_delete;
                        break;
                    default:
                        e.Value = Properties.Resources.selection;
                        break;
                }
            }
        }

        private void browseDataAdapter_SelectData(object sender, Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs e)
        {
            // The terms are read as the TInt status filter. When LoadFreights returns null, an
            // empty FreightDataTable is handed back, so the grid shows no rows instead of failing.
            e.DataTable = new SQLDataClass(SQLConnect).LoadFreights(e.Terms as Welvovel.Core.Data.TInt)?.Freight ?? new FreightDataset.FreightDataTable();
        }

        private void FreightFrame_LoadSettings(object sender, EventArgs e)
        {
            // Runs only for a non-blank login; otherwise SQLConnect and CurrentUser keep their
            // earlier values. The configured string for SQLDataClass.DBNAME is taken, and either
            // the user's SQL credentials or integrated security is applied to it.
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
            {
                System.Data.SqlClient.SqlConnectionStringBuilder sqlBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
                sqlBuilder.ConnectionString = ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();
                if (!UserInfo.IsWindowsAuth)
                {
                    sqlBuilder.IntegratedSecurity = false;
                    sqlBuilder.UserID = UserInfo.Login;
                    sqlBuilder.Password = UserInfo.Password;
                }
                else
                {
                    sqlBuilder.IntegratedSecurity = true;
                }
                this.SQLConnect = sqlBuilder.ConnectionString;

                CurrentUser.Login.SqlValue = UserInfo.Login;
                // CurrentUser is filled by login here, and cmdPrice_UpdateCommand later checks its
                // role.
                new SQLDataClass(SQLConnect).FetchUserByLogin(ref CurrentUser);
            }
            // Comes after the connection is built, so the adapter's first select already uses the
            // new string.
            browseDataAdapter.InitializeAdapter();
            browseDataPanel.Refresh();
        }

        #region commands

        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using (FreightForm form = new FreightForm(SQLConnect))
            {
                if (form.ShowDialog(Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType.Insert) == DialogResult.OK)
                {
                    // Refresh rebuilds the rows, so the edited entry is selected again by Id only
                    // after it. The panel's Refresh also re-evaluates the commands, which the first
                    // freight of an empty list enables.
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", form.Entity.Id);
                }
            }
        }

        private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // Update, delete and view all use this rule: they are enabled only while the loaded
            // table has a row, because their handlers read the current row's Id.
            e.IsEnabled = freightDataset.Freight.Rows.Count > 0;
        }

        private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            using (FreightForm form = new FreightForm(SQLConnect))
            {
                FreightDataset.FreightRow row = browseDataAdapter.GetCurrentRow<FreightDataset.FreightRow>();
                // Only the Id is passed, and the form loads the record itself in the chosen mode.
                form.Entity.Id.SqlValueObj = row.Id;
                if (form.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", form.Entity.Id);
                }
            }
        }

        private void cmdDelete_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = freightDataset.Freight.Rows.Count > 0;
        }

        private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            using (FreightForm form = new FreightForm(SQLConnect))
            {
                FreightDataset.FreightRow row = browseDataAdapter.GetCurrentRow<FreightDataset.FreightRow>();
                form.Entity.Id.SqlValueObj = row.Id;
                if (form.ShowDialog(ApplicationBaseForm.BaseFormType.Delete) == DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", form.Entity.Id);
                }
            }
        }

        private void cmdView_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = freightDataset.Freight.Rows.Count > 0;
        }

        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            using (FreightForm form = new FreightForm(SQLConnect))
            {
                FreightDataset.FreightRow row = browseDataAdapter.GetCurrentRow<FreightDataset.FreightRow>();
                form.Entity.Id.SqlValueObj = row.Id;
                form.ShowDialog(ApplicationBaseForm.BaseFormType.View);
            }
        }

        #endregion commands

        private void browseDataAdapter_DoubleClickRow(object sender, Welvovel.Core.Forms.DataBrowse.GetDataProcessParams e)
        {
            // Double-clicking a row opens the view dialog through the same handler as the menu
            // item.
            cmdView_ProcessCommand(sender, new EventArgs());
        }

        private void browseDataAdapter_CreateSelectTerms(object sender, Welvovel.Core.Forms.DataBrowse.CreatedSelectTermsDataAdapterEventArgs e)
        {
            // A starting value of 1 is the filter that the second menu choice in EditSelectTerms
            // also produces.
            e.Terms = new Welvovel.Core.Data.TInt(1);
        }

        private void browseDataAdapter_EditSelectTerms(object sender, Welvovel.Core.Forms.DataBrowse.GetSelectTermsDataAdapterEventArgs e)
        {
            // Choice 1 removes the filter and choice 2 sets 1. Any other result, including the
            // third choice, sets 0.
            int state = new Welvovel.Core.Forms.SelectedMenu("Условия", "Любое состояние;Действующие;Удаленные;", 10).Show();
            if (state == 1)
                (e.Terms as Welvovel.Core.Data.TInt).SetNotPresent();
            else
                (e.Terms as Welvovel.Core.Data.TInt).SqlValue = (state == 2) ? 1 : 0;
        }

        private void cmdPrice_ProcessCommand(object sender, EventArgs e)
        {
            FreightDataset.FreightRow freight = browseDataAdapter.GetCurrentRow<FreightDataset.FreightRow>();
            // This command's visibility does not depend on the row count, so an empty list is
            // handled here.
            if (freight == null)
                return;

            FreightsEntity entity = new FreightsEntity();
            entity.Load(freight);
            using (FreightPriceFrame form = new FreightPriceFrame { SqlConnect = SQLConnect, CurrentUser = CurrentUser })
            {
                // The price frame is limited to this freight's Id and opened in its per-freight
                // mode.
                form.DefaultTerms.FreightId.Load(entity.Id);
                form.ShowDialog(FreightPriceShowType.Freight);
            }
        }

        private void cmdPrice_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // Shown only when the global parameter "FreightPrice" has flag 1 and the current user
            // is an administrator. The parameter is read from the database each time the command
            // is evaluated.
            e.IsVisible = new SQLDataClass(SQLConnect).GlobalParamByName("FreightPrice").Flag.Value == 1 && CurrentUser.UserRole == EnumsList.RoleType.Administrator;
        }
    }
}
