/*
 * Shows client enterprises in a grid and opens dialogs to add, change, delete or view them. Rows
 * come from SQLDataClass.LoadClients, filtered by the Status and Flag values of a ClientsTerms
 * object that the browse adapter keeps and passes to the adapter handlers here. Each command opens
 * ClientsForm in the matching mode. After an add, change or delete that returns OK, the panel
 * reloads and the row with the form's Id is reselected. The price command opens FreightPriceFrame
 * for one client, but only for clients with the receiver bit set. Every database call uses the
 * SQLConnect string held by the frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welvovel.Core.Forms;
using BaseFormType = Welvovel.Core.Forms.ApplicationBaseForm.BaseFormType;
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class ClientsFrame : ApplicationBaseFrame
    {
        /// <summary>
        /// Empty until the two-argument constructor or LoadSettings fills it; every SQLDataClass
        /// and dialog this frame creates is given this string.
        /// </summary>
        private string SQLConnect = "";
        /// <summary>
        /// Passed on to FreightPriceFrame, and its UserRole decides whether the price command is
        /// visible.
        /// </summary>
        private UsersEntity CurrentUser = new UsersEntity();

        public ClientsFrame()
        {
            InitializeComponent();

            // Connection setup, sort orders and the adapter's first initialisation all happen in
            // this handler, not in the constructor.
            LoadSettings += new _LoadSettings(ClientsFrame_LoadSettings);
        }

        private void ClientsFrame_LoadSettings(object sender, EventArgs e)
        {
            // The connection is rebuilt only when a non-blank login exists. If the event fires
            // with a login, it overwrites any values given to the two-argument constructor.
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
            {
                System.Data.SqlClient.SqlConnectionStringBuilder ScsBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
                // Starts from the stored connection string under the SQLDataClass.DBNAME key and
                // changes only how it authenticates.
                ScsBuilder.ConnectionString = global::Welvovel.Core.ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();
                if (UserInfo.IsWindowsAuth)
                {
                    ScsBuilder.IntegratedSecurity = true;
                }
                else
                {
                    ScsBuilder.IntegratedSecurity = false;
                    ScsBuilder.UserID = UserInfo.Login;
                    ScsBuilder.Password = UserInfo.Password;
                }
                SQLConnect = ScsBuilder.ConnectionString;

                // Only Login is set here; FetchUserByLogin then fills the rest of CurrentUser
                // through the ref argument.
                CurrentUser.Login.SqlValue = UserInfo.Login;
                SQLDataClass SDC = new SQLDataClass(SQLConnect);
                SDC.FetchUserByLogin(ref CurrentUser);
            }

            // Each order item holds a key, a caption and the column to sort by. The "BY_Name" key
            // is also used as the default sort below.
            browseDataPanel.OrderList.AddRange(new BrowseDataAdapterOrderItem[] { 
                    new BrowseDataAdapterOrderItem("BY_Name", "По названию", "ShortName")
                    , new BrowseDataAdapterOrderItem("BY_Ordering", "По приоритету выбора", "Ordering")
                    , new BrowseDataAdapterOrderItem("BY_Type", "По типу", "Flag")
                });
            // The adapter is initialised before the panel refreshes, and the default sort by name
            // ascending is applied last.
            browseDataAdapter.InitializeAdapter();
            browseDataPanel.Refresh();
            browseDataPanel.SetCurrentSortOrder("BY_Name", System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>
        /// The call to this() runs InitializeComponent and subscribes to LoadSettings before the
        /// given connection and user are stored.
        /// </summary>
        public ClientsFrame(string SQLConnect, UsersEntity CurrentUser)
            : this()
        {
            this.SQLConnect = SQLConnect;
            this.CurrentUser = CurrentUser;
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative row index means a header cell, which has no data row to format.
            if (e.RowIndex < 0)
                return;
            ClientDataset.ClientRow Row = browseDataAdapter.GetDataRow<ClientDataset.ClientRow>(dataGridView.Rows[e.RowIndex]);
            if (Row == null)
                return;
            if (e.ColumnIndex == this.statusDataGridViewTextBoxColumn.Index)
            {
                // Status 0 shows the delete image. Any other value shows the normal selection
                // image, which matches the "Удален" and "Действует" tooltips.
                switch (Row.Status)
                {
                    case 0:
                        e.Value = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.selection_delete;
                        break;
                    default:
                        e.Value = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.selection;
                        break;
                }
            }
            if (e.ColumnIndex == this.flagDataGridViewTextBoxColumn.Index)
            {
                // Flag is a bit mask: bit 1 gives "О", bit 2 gives "П", bit 4 gives "З", joined by
                // " / ". For example, Flag 5 gives "О / З", and Flag 0 leaves the cell empty.
                string Value = "";
                if ((Row.Flag & 1) > 0) Value += "О";
                if ((Row.Flag & 2) > 0) Value += (Value.Length > 0 ? " / " : "") + "П";
                if ((Row.Flag & 4) > 0) Value += (Value.Length > 0 ? " / " : "") + "З";
                e.Value = Value;
            }
        }

        private void browseDataAdapter_CreateSelectTerms(object sender, CreatedSelectTermsDataAdapterEventArgs e)
        {
            // The default terms set Status to 1 before the first load.
            e.Terms = new ClientsTerms();
            (e.Terms as ClientsTerms).Status.Value = 1;
        }

        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            ClientsTerms Term = new ClientsTerms();
            // Copies the adapter's terms into a fresh object so that their Status and Flag can be
            // passed to LoadClients.
            Term.Load(e.Terms as ClientsTerms);

            SQLDataClass SDC = new SQLDataClass(SQLConnect);
            e.DataTable = SDC.LoadClients(Term.Status, Term.Flag)?.Client;

            // When LoadClients returns null, the grid still gets an empty table instead of null.
            if (e.DataTable == null)
                e.DataTable = new ClientDataset.ClientDataTable();
        }

        private void browseDataAdapter_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            ClientsTerms Term = new ClientsTerms();
            // The dialog edits a copy of the terms. The adapter's own terms change only when the
            // dialog returns OK, so Cancel keeps the current filter.
            Term.Load(e.Terms as ClientsTerms);

            using (ClientsTermsForm F = new ClientsTermsForm())
            {
                F.Terms.Load(Term);
                if (F.ShowDialog(BaseFormType.Select) == DialogResult.OK)
                {
                    Term.Load(F.Terms);
                    (e.Terms as ClientsTerms).Load(Term);
                }
            }

        }

        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using (ClientsForm F = new ClientsForm(SQLConnect))
            {
                if (F.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    // Refresh reloads the rows first, because SetCurrentRow can only find the new
                    // Id once it is in the reloaded table.
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", F.Entity.Id);
                }
            }
        }

        private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // Change, delete and view are enabled only while the Client table holds at least one
            // row.
            e.IsEnabled = clientDataset.Client.Rows.Count > 0;
        }

        private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            using (ClientsForm F = new ClientsForm(SQLConnect))
            {
                ClientDataset.ClientRow R = browseDataAdapter.GetCurrentRow<ClientDataset.ClientRow>();
                // Only the Id of the current row is handed to the form.
                F.Entity.Id.Value = R.Id;

                if (F.ShowDialog(BaseFormType.Update) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", F.Entity.Id);
                }
            }
        }

        private void cmdDelete_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = clientDataset.Client.Rows.Count > 0;
        }

        private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            using (ClientsForm F = new ClientsForm(SQLConnect))
            {
                ClientDataset.ClientRow R = browseDataAdapter.GetCurrentRow<ClientDataset.ClientRow>();
                F.Entity.Id.Value = R.Id;

                if (F.ShowDialog(BaseFormType.Delete) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", F.Entity.Id);
                }
            }
        }

        private void cmdView_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = clientDataset.Client.Rows.Count > 0;
        }

        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            using (ClientsForm F = new ClientsForm(SQLConnect))
            {
                ClientDataset.ClientRow R = browseDataAdapter.GetCurrentRow<ClientDataset.ClientRow>();
                F.Entity.Id.Value = R.Id;
                // Viewing ignores the dialog result, so the grid is not reloaded afterwards.
                F.ShowDialog(BaseFormType.View);
            }
        }

        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // A double-click on a row works the same as the view command.
            cmdView_ProcessCommand(sender, new EventArgs());
        }

        private void dataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            ClientDataset.ClientRow Row = browseDataAdapter.GetDataRow<ClientDataset.ClientRow>(dataGridView.Rows[e.RowIndex]);
            if (Row == null)
                return;
            if (e.ColumnIndex == this.statusDataGridViewTextBoxColumn.Index)
            {
                switch (Row.Status)
                {
                    case 0:
                        e.ToolTipText = "Удален";
                        break;
                    default:
                        e.ToolTipText = "Действует";
                        break;
                }
            }
            if (e.ColumnIndex == this.flagDataGridViewTextBoxColumn.Index)
            {
                string Value = "";
                // The same bits as in the cell text, given as full words: 1 is sender, 2 is
                // receiver, 4 is customer.
                if ((Row.Flag & 1) > 0) Value += "Отправитель";
                if ((Row.Flag & 2) > 0) Value += (Value.Length > 0 ? " / " : "") + "Получатель";
                if ((Row.Flag & 4) > 0) Value += (Value.Length > 0 ? " / " : "") + "Заказчик";
                e.ToolTipText = Value;
            }
        }

        private void cmdPrice_ProcessCommand(object sender, EventArgs e)
        {
            ClientDataset.ClientRow Row = browseDataAdapter.GetCurrentRow<ClientDataset.ClientRow>();
            // Does nothing when the grid has no current row.
            if (Row == null)
                return;

            ClientsEntity ClientEnt = new ClientsEntity();
            ClientEnt.Load(Row);

            // Bit 2 is the receiver bit. Without it, a message explains that a freight tariff can
            // be set only for receivers.
            if ((ClientEnt.Flag.SqlValue & 2)==0)
            {
                System.Windows.Forms.MessageBox.Show("Только для предприятий с признаком `Получатель` можно устанавливать тариф на груз!");
            }
            else
            {
                using (FreightPriceFrame F = new FreightPriceFrame { SqlConnect = SQLConnect, CurrentUser = CurrentUser })
                {
                    // Narrows the price frame's default terms to this client's Id before it opens
                    // in client mode.
                    F.DefaultTerms.ClientId.Load(ClientEnt.Id);

                    F.ShowDialog(FreightPriceShowType.Client);
                }
            }
        }

        private void cmdPrice_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // The command is visible only when the global parameter "FreightPrice" has Flag 1 and
            // the user is an Administrator. The parameter is read from the database every time
            // this handler runs.
            e.IsVisible = new SQLDataClass(this.SQLConnect).GlobalParamByName("FreightPrice").Flag.Value==1
                && (this.CurrentUser.UserRole == EnumsList.RoleType.Administrator);
        }
    }
}
