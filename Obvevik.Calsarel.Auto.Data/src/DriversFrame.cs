/*
 * Lists drivers in a read-only grid and opens a driver form to add, change, delete or view one.
 * Rows come through the browse adapter: after settings load, the adapter is initialized and the
 * panel refreshed, and the SelectData handler fills the grid's table using the current status
 * filter. Each command takes the adapter's current row, passes its Id to the form, and after an OK
 * reloads the list and reselects that Id. When a load finishes, the panel updates command state,
 * and the UpdateCommand handlers enable Update, Delete and View only while the drivers table has
 * rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.DataBrowse;

using Welvovel.Core;
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class DriversFrame : ApplicationBaseFrame
    {
        /// <summary>
        /// Used for every load and passed to each DriverForm; empty until the constructor or
        /// LoadSettings sets it.
        /// </summary>
        public string ConnectionString = "";

        public DriversFrame()
        {
            InitializeComponent();
            LoadSettings += new ApplicationBaseFrame._LoadSettings(DriversFrame_LoadSettings);
        }

        /// <summary>
        /// this() runs first, so the form is built and LoadSettings is subscribed before the field
        /// is set; for a logged-in user, LoadSettings later replaces this value.
        /// </summary>
        public DriversFrame(string ConnectionString) : this()
        {
            this.ConnectionString = ConnectionString;
        }

        private void DriversFrame_LoadSettings(object sender, EventArgs e)
        {
            // If the login is null or blank, the connection string stays as it was passed to the
            // constructor.
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
            {
                SqlConnectionStringBuilder csSQL = new SqlConnectionStringBuilder();

                // Starts from the stored connection for SQLDataClass.DBNAME and changes only the
                // credentials: Windows accounts use integrated security, others use the user's own
                // login and password.
                csSQL.ConnectionString = ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();
                if (UserInfo.IsWindowsAuth)
                {
                    csSQL.IntegratedSecurity = true;
                }
                else
                {
                    csSQL.IntegratedSecurity = false;
                    csSQL.UserID = UserInfo.Login;
                    csSQL.Password = UserInfo.Password;
                }

                ConnectionString = csSQL.ConnectionString;

            }

            // The adapter is initialized only after the connection string is final, so its loads
            // use that string.
            browseDataAdapter.InitializeAdapter();
            browseDataPanel.Refresh();
        }

        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            TInt Status = e.Terms as TInt;

            SQLDataClass ObjectHandler = new SQLDataClass(this.ConnectionString);
            // A null result from LoadDrivers becomes an empty table, so the adapter always
            // receives a table.
            e.DataTable = ObjectHandler.LoadDrivers(Status)?.Drivers ?? new DriversDataset.DriversDataTable();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative row index is the header row, which has no data row behind it.
            if (e.RowIndex < 0) return;

            DriversDataset.DriversRow drv = browseDataAdapter.GetDataRow<DriversDataset.DriversRow>(dataGridView1.Rows[e.RowIndex]);
            // The Status column shows an image instead of the number: a Status of 1 gets the
            // selection picture, and any other value, for example 0, gets selection_delete.
            if (e.ColumnIndex == this.statusDataGridViewTextBoxColumn.Index)
                e.Value = drv.Status == 1 ? Properties.Resources.selection : Properties.Resources.selection_delete;
        }

        #region Сommands

        /// <summary>
        /// Opens the form in insert mode; on OK the list is reloaded and the cursor moves to the
        /// new driver's Id.
        /// </summary>
        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using (DriverForm f = new DriverForm(ConnectionString))
            {
                if (f.ShowDialog(ApplicationBaseForm.BaseFormType.InsertForm) == DialogResult.OK)
                {
                    this.browseDataPanel.Refresh();
                    this.browseDataAdapter.SetCurrentRow("Id", f.Entity.Id);
                }                
            }
        }

        private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // Enabled only when the loaded table has at least one row, which the Process handlers
            // below rely on to get a current row.
            e.IsEnabled = driversDataset.Drivers.Rows.Count > 0;
        }

        private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            DriversDataset.DriversRow row = browseDataAdapter.GetCurrentRow<DriversDataset.DriversRow>();
            using (DriverForm f = new DriverForm(ConnectionString))
            {
                // The form receives only the row's Id, not the row itself.
                f.Entity.Id.Value = row.Id;
                if (f.ShowDialog(ApplicationBaseForm.BaseFormType.EditForm) == DialogResult.OK)
                {
                    this.browseDataPanel.Refresh();
                    this.browseDataAdapter.SetCurrentRow("Id", f.Entity.Id);
                }
            }
        }

        private void cmdDelete_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = driversDataset.Drivers.Rows.Count > 0;
        }

        private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            DriversDataset.DriversRow row = browseDataAdapter.GetCurrentRow<DriversDataset.DriversRow>();
            using (DriverForm f = new DriverForm(ConnectionString))
            {
                f.Entity.Id.Value = row.Id;
                if (f.ShowDialog(ApplicationBaseForm.BaseFormType.DeleteForm) == DialogResult.OK)
                {
                    this.browseDataPanel.Refresh();
                    this.browseDataAdapter.SetCurrentRow("Id", f.Entity.Id);
                }
            }

        }

        private void cmdView_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = driversDataset.Drivers.Rows.Count > 0;
        }

        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            DriversDataset.DriversRow row = browseDataAdapter.GetCurrentRow<DriversDataset.DriversRow>();
            using (DriverForm f = new DriverForm(ConnectionString))
            {
                f.Entity.Id.Value = row.Id;
                // The dialog result is ignored, and nothing is reloaded after viewing.
                f.ShowDialog(ApplicationBaseForm.BaseFormType.ViewForm);
            }
        }


        #endregion

        #region События DataAdapter

        /// <summary>
        /// A double-click does the same as the View command.
        /// </summary>
        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            cmdView_ProcessCommand(sender, new EventArgs());
        }

        private void browseDataAdapter_CreateSelectTerms(object sender, CreatedSelectTermsDataAdapterEventArgs e)
        {
            // Each new set of terms is a TInt, which SelectData and EditSelectTerms cast it back
            // to.
            e.Terms = new TInt();
        }

        private void browseDataAdapter_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            SelectedMenu shm = new SelectedMenu("Показать", "Показать все;Действующие;Удаленные;", 10);
            // Choice 1 removes the filter, 2 sets Status 1 and 3 sets Status 0; any other result
            // leaves the terms unchanged.
            switch (shm.Show())
            {
                case 1:
                    (e.Terms as TInt).SetNotPresent();
                    break;
                case 2:
                    (e.Terms as TInt).Value = 1;
                    break;
                case 3:
                    (e.Terms as TInt).Value = 0;
                    break;
            }
        }

        private void browseDataAdapter_ExcuteFinished(object sender, EventArgs e)
        {
            // Lets the commands recompute their enabled state from the row count just loaded.
            this.browseDataPanel.UpdateCommandState();
        }

        #endregion
    }
}
