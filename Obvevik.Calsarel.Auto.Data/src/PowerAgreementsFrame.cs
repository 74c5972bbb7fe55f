/*
 * Shows power agreements in a read-only grid that a browse adapter fills through events. The
 * adapter gets a fresh Terms from CreateSelectTerms, lets the user change it in EditSelectTerms,
 * and passes it to SelectData, which loads the table using ConnectionString. LoadSettings builds
 * that connection string from the user's credentials, registers the sort orders and then
 * initializes the adapter. The insert, update, delete and view commands each open
 * PowerAgreementForm in the matching mode. After OK, the list is refreshed and the record's Id is
 * selected again.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Welvovel.Core;
using Welvovel.Core.Forms;
using Welvovel.Core.Data;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class PowerAgreementsFrame : ApplicationBaseFrame
    {
        /// <summary>
        /// Filter state that the adapter carries from CreateSelectTerms through EditSelectTerms to
        /// SelectData, where both fields are passed to the load call.
        /// </summary>
        private class Terms
        {
            public TInt   Status        = new TInt();
            /// <summary>
            /// Set to true only by menu choice 2, which is the one choice that also filters by
            /// validity period.
            /// </summary>
            public bool   isActive      = false;
            public Terms(){}
        }

        /// <summary>
        /// Replaced in LoadSettings whenever a non-blank login exists, so a value given to the
        /// constructor is kept only when there is no login.
        /// </summary>
        public string ConnectionString     = "";

        #region Конструкторы класса


        public PowerAgreementsFrame()
        {
            InitializeComponent();

            LoadSettings += PowerAgreementsFrame_LoadSettings;
        }

        public PowerAgreementsFrame(string ConnectionString) : this()
        {
            this.ConnectionString = ConnectionString;
        }

        #endregion
        
        /// <summary>
        /// Swaps the bound Status value of the status column for an icon. The data row is looked up
        /// for every cell, but only the status column's value is changed.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Negative row indexes come from header cells, which have no data row.
            if (e.RowIndex < 0 ) return;            

            var row = browseDataAdapter.GetDataRow<PowerAgreementsDataset.PowerAgreementsRow>(dataGridView.Rows[e.RowIndex]);

            // Status 1 shows the selection image; any other value, such as 0 used by the deleted
            // filter, shows selection_delete.
            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index)
                e.Value = row.Status == 1 ? Properties.Resources.selection : Properties.Resources.selection_delete;

        }

        # region Управление потоком данных
        
        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            var Terms   = e.Terms as Terms;

            // If the load returns null, the null-conditional yields null and an empty table is
            // supplied, so the adapter always gets a table.
            e.DataTable = new SQLDataClass(ConnectionString).LoadPowerGreements(Terms.Status, Terms.isActive)?.PowerAgreements ?? new PowerAgreementsDataset.PowerAgreementsDataTable();
        }

        void PowerAgreementsFrame_LoadSettings(object sender, EventArgs e)
        {
            // The server and database come from the settings entry named SQLDataClass.DBNAME; only
            // the authentication part is changed here.
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
            {
                SqlConnectionStringBuilder sqlConnectionsStringBuilder = new SqlConnectionStringBuilder();

                sqlConnectionsStringBuilder.ConnectionString =
                                ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();

                // SQL logins use the stored login and password; Windows users use integrated
                // security and send no credentials.
                if (!UserInfo.IsWindowsAuth)
                {
                    sqlConnectionsStringBuilder.IntegratedSecurity = false;
                    sqlConnectionsStringBuilder.UserID = UserInfo.Login;
                    sqlConnectionsStringBuilder.Password = UserInfo.Password;
                }
                else
                    sqlConnectionsStringBuilder.IntegratedSecurity = true;

                ConnectionString = sqlConnectionsStringBuilder.ConnectionString;
            }


            // Each item gives a key, a caption and a column; the date orders default to newest
            // first.
            browseDataPanel.OrderList.AddRange(new BrowseDataAdapterOrderItem[] {
                    new BrowseDataAdapterOrderItem("BY_Number", "По номеру", "Number"),
                    new BrowseDataAdapterOrderItem("BY_DateFrom", "По дате начала", "DateFrom", ListSortDirection.Descending),
                    new BrowseDataAdapterOrderItem("BY_DateInto", "По дате окончания", "DateInto", ListSortDirection.Descending),
                    new BrowseDataAdapterOrderItem("BY_Info", "По ФИО через", "Info", ListSortDirection.Ascending)});


            // The menu must be attached before InitializeAdapter so the adapter is set up with it.
            // After that the panel is refreshed and the command states are updated.
            browseDataPanel.UserContextMenuData = browseDataAdapter.ContextMenuData = contextMenuData;

            browseDataAdapter.InitializeAdapter();
            browseDataPanel.Refresh();
            browseDataPanel.UpdateCommandState();

            // The default order is start date, newest first, matching its order item.
            browseDataPanel.SetCurrentSortOrder("BY_DateFrom", ListSortDirection.Descending);
        }


        #endregion



        #region Обработчики команд

        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {

            using (PowerAgreementForm Form = new PowerAgreementForm(ConnectionString))
            {
                // Refresh reloads the data before SetCurrentRow, so the new record's Id can be
                // found in the reloaded rows.
                if (Form.ShowDialog(ApplicationBaseForm.BaseFormType.Insert) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", Form.Entity.Id);
                }
            }
        }


        /// <summary>
        /// Disabled on an empty table so that GetCurrentRow is only reached when rows exist; the
        /// same rule gates delete and view.
        /// </summary>
        private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = powerAgreementsDataset.PowerAgreements.Rows.Count > 0;
        }
        
        private void cmdUpdate_ProcessCommand( object sender, EventArgs e )
        {
            using (PowerAgreementForm Form = new PowerAgreementForm( ConnectionString ) )
            {
                PowerAgreementsDataset.PowerAgreementsRow row = browseDataAdapter.GetCurrentRow<PowerAgreementsDataset.PowerAgreementsRow> ();

                // The form gets the selected row's Id before ShowDialog, so it opens on that
                // record.
                Form.Entity.Id.Value = row.Id;

                if (Form.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow ( "Id", Form.Entity.Id );
                }
            }
        }


        private void cmdDelete_UpdateCommand( object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = powerAgreementsDataset.PowerAgreements.Rows.Count > 0;
        }

        private void cmdDelete_ProcessCommand ( object sender, EventArgs e)
        {
            using (PowerAgreementForm Form = new PowerAgreementForm ( ConnectionString ) )
            {
                var row = browseDataAdapter.GetCurrentRow<PowerAgreementsDataset.PowerAgreementsRow> ();

                Form.Entity.Id.Value = row.Id;

                if (Form.ShowDialog(ApplicationBaseForm.BaseFormType.Delete) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow ( "Id", Form.Entity.Id );
                }
            }
        }

        private void cmdView_UpdateCommand ( object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = powerAgreementsDataset.PowerAgreements.Rows.Count > 0;
        }

        private void cmdView_ProcessCommand (object sender, EventArgs e)
        {
            using (PowerAgreementForm f = new PowerAgreementForm(ConnectionString))
            {
                var row = browseDataAdapter.GetCurrentRow<PowerAgreementsDataset.PowerAgreementsRow>();

                f.Entity.Id.Value = row.Id;

                // The dialog result is ignored, because viewing changes nothing that needs a
                // refresh.
                f.ShowDialog(ApplicationBaseForm.BaseFormType.View);
            }    
        }

        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // A double-click runs the view handler directly, bypassing cmdView's enabled state.
            cmdView_ProcessCommand( sender, new EventArgs() );
        }

        private void browseDataAdapter_CreateSelectTerms( object sender, CreatedSelectTermsDataAdapterEventArgs e)
        {
            e.Terms = new Terms();
        }
        
        private void browseDataAdapter_EditSelectTerms( object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            var terms = e.Terms as PowerAgreementsFrame.Terms;
            
            // The items are separated by semicolons; the returned k counts from 1 in this order.
            var tmenu = new SelectedMenu ( "Показать",
                                           "Показать все;"+
                                           "Действующие по сроку;"+
                                           "Действующие;"+
                                           "Удаленные;", 10);
            int k = tmenu.Show();

            // Any other k, for example when the menu is dismissed, leaves the terms unchanged.
            // Choice 1 clears Status so it applies no status filter.
            switch (k)
            {
                // Все доверенности
                case 1: terms.Status.SetNotPresent (); terms.isActive = false;break;

                // Действующие по сроку доверенности
                case 2: terms.Status.Value = 1; terms.isActive = true; break;

                // Действующие доверенности
                case 3: terms.Status.Value = 1; terms.isActive = false; break;

                // Удаленные доверенности
                case 4: terms.Status.Value = 0; terms.isActive = false; break;
            }

            e.Terms = terms;
        }

        private void browseDataAdapter_ExcuteFinished(object sender, EventArgs e)
        {
            // Runs after each load because the enabled states depend on the current row count.
            browseDataPanel.UpdateCommandState();
        }
        #endregion

    }
}
