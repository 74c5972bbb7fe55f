/*
 * A Windows Forms browse frame that lists freight prices per date and lets Administrator or
 * Buhgalter users add, edit, delete, view and export them. The LoadSettings handler builds the SQL
 * connection string from UserInfo, loads CurrentUser, checks the license and role, registers sort
 * orders, applies terms and refreshes the BrowseDataAdapter. The adapter raises events back here:
 * CreateSelectTerms and EditSelectTerms supply and edit FreightPriceTerms, SelectData fetches the
 * table through SQLDataClass, and SelectDataFinished updates the caption. Commands open
 * FreightPriceForm in a given mode, then refresh and reselect the row by Id. The grid's formatting
 * handlers draw the status as an image and the client flags as letters, and the save button writes
 * the visible grid to CSV.
 */
using System;
using Exception = System.Exception;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class FreightPriceFrame : ApplicationBaseFrame
    {
        /// <summary>
        /// ShowTypeForm and IsDefaultTerms are set before the base ShowDialog runs, because the
        /// load handler reads both. Any show type other than Default makes the frame apply
        /// DefaultTerms, so callers should fill DefaultTerms before calling this.
        /// </summary>
        public DialogResult ShowDialog(FreightPriceShowType showType)
        {
            this.ShowTypeForm = showType;
            this.IsDefaultTerms = showType != FreightPriceShowType.Default;
            return ShowDialog();
        }

        /// <summary>
        /// When IsDefaultTerms is set, a clone of this object becomes the adapter's terms. Its
        /// ClientId and FreightId also disable the matching lookups in the terms dialog and prefill
        /// new entities on Insert.
        /// </summary>
        public FreightPriceTerms DefaultTerms = new FreightPriceTerms();
        private bool IsDefaultTerms = false;
        private FreightPriceShowType ShowTypeForm = FreightPriceShowType.Default;

        /// <summary>
        /// Remains empty unless the load handler finds a non-blank login; every SQLDataClass,
        /// SQLLogger and form call below uses this value.
        /// </summary>
        public string SqlConnect = string.Empty;
        public UsersEntity CurrentUser = new UsersEntity();

        public FreightPriceFrame()
        {            
            InitializeComponent();

            LoadSettings += delegate(object s, EventArgs e)
            {
                // A null or whitespace login skips building the connection string and loading the
                // user, so SqlConnect stays empty for the checks that follow.
                if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
                {
                    SqlConnectionStringBuilder sql_builder = new SqlConnectionStringBuilder();                    
                    // Starts from the configured connection for SQLDataClass.DBNAME and keeps its
                    // other settings, replacing only the credentials: integrated security for
                    // Windows auth, otherwise the login and password from UserInfo.
                    sql_builder.ConnectionString = ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();
                    if (UserInfo.IsWindowsAuth)
                    {
                        sql_builder.IntegratedSecurity = true; 
                    }
                    else
                    {
                        sql_builder.IntegratedSecurity = false;
                        sql_builder.UserID = UserInfo.Login;
                        sql_builder.Password = UserInfo.Password;
                    }
                    SqlConnect = sql_builder.ConnectionString;
                    // The login is set before the fetch, and CurrentUser is passed by ref so the
                    // call can fill or replace it.
                    CurrentUser.Login.SqlValue = UserInfo.Login;
                    new SQLDataClass(SqlConnect).FetchUserByLogin(ref CurrentUser);
                }

                #region Проверка лицензии
                // Any exception from logging or the license check is caught and ignored, so a
                // failure here lets loading continue. An inactive license shows a message and then
                // calls OnClosing with a new CancelEventArgs.
                try
                {
                    new SQLLogger(SqlConnect).WriteLog("Вход в систему", "");
                    using (SQLDataClass sql_code = new SQLDataClass(this.SqlConnect))
                    {
                        if (!sql_code.CheckLicense())
                        {
                            MessageBox.Show("Лицензия неактивна!" +
                                            "\nВыход из приложения.");
                            OnClosing(new CancelEventArgs());
                        }
                    }
                }
                catch (Exception)
                {

                }
                #endregion

                #region Проверка доступа для пользователя

                try
                {
                    // The user is fetched again and only the Administrator and Buhgalter roles
                    // pass. Any other role, or any exception, shows the message, closes the frame
                    // and returns early, which skips the sort setup and the data load below.
                    new SQLDataClass(SqlConnect).FetchUserByLogin(ref CurrentUser);
                    if(CurrentUser.UserRole == EnumsList.RoleType.Administrator ||
                       CurrentUser.UserRole == EnumsList.RoleType.Buhgalter)
                    {
                        
                    }
                    else
                    {
                        MessageBox.Show("Разрешен вход пользователям с ролью" +
                                        "\n ~Бухгалтер~ или ~Администратор~");
                        base.Close();
                        return;
                    }
                }
                catch (Exception )
                {
                    MessageBox.Show("Разрешен вход пользователям с ролью" +
                                    "\n ~Бухгалтер~ или ~Администратор~");
                    base.Close();
                    return;
                }

                #endregion

                // Each item gives a code, a caption and the column it sorts on. The code BY_Side
                // is chosen as the initial order further down.
                browseDataPanel.OrderList.AddRange(new BrowseDataAdapterOrderItem[] {                                                                                    
                    new BrowseDataAdapterOrderItem("BY_FreightName", "Груз", "FreightName"),                                                                                    
                    new BrowseDataAdapterOrderItem("BY_ClientName", "Клиент", "ClientShortName"),                                                           
                    new BrowseDataAdapterOrderItem("BY_ClientType", "По типу клиента", "ClientFlag"),
                    new BrowseDataAdapterOrderItem("BY_DayDate", "По Дате", "DayDate"),
                    new BrowseDataAdapterOrderItem("BY_Side", "По Уровню отбора", "Side"),
                    new BrowseDataAdapterOrderItem("BY_Status", "По состоянию", "Status")
                });

                // With default terms, edit-on-init is switched off before InitializeAdapter, so
                // the terms dialog is not opened first. A clone of DefaultTerms, not the field
                // itself, is then handed to the adapter.
                if (this.IsDefaultTerms)
                {
                    browseDataAdapter.IsEditedTermsOnInit = false;
                    browseDataAdapter.InitializeAdapter();

                    TermsBase terms = this.DefaultTerms.Clone() as TermsBase;
                    browseDataAdapter.SetTerms(terms); 
                }
                else
                    browseDataAdapter.InitializeAdapter();

                // The initial sort is set before Refresh, so the first load through SelectData is
                // ordered by Side ascending.
                browseDataPanel.SetCurrentSortOrder("BY_Side", ListSortDirection.Ascending);
                browseDataAdapter.Refresh();                                

                // A Freight view hides the freight code and name columns, and a Client view hides
                // the client type and name columns; Default hides neither.
                switch (this.ShowTypeForm)
                {
                    case FreightPriceShowType.Freight:
                        freightCodeDataGridViewTextBoxColumn.Visible = freightNameDataGridViewTextBoxColumn.Visible = false;
                        break;
                    case FreightPriceShowType.Client:
                        clientFlagDataGridViewTextBoxColumn.Visible = clientShortNameDataGridViewTextBoxColumn.Visible = false;
                        break;
                  }

                // The context menu is assigned to both the panel and the adapter after
                // InitializeAdapter has run.
                browseDataPanel.UserContextMenuData = browseDataAdapter.ContextMenuData = contextMenuData;
            };
        }

        private void browseDataAdapter_CreateSelectTerms(object sender, CreatedSelectTermsDataAdapterEventArgs e)
        {
            // The adapter gets a fresh FreightPriceTerms whenever it asks for a terms object.
            e.Terms = new FreightPriceTerms();
        }

        /// <summary>
        /// The current terms are copied into the dialog. The client or freight lookup is disabled
        /// when DefaultTerms already holds a value for it. On OK the edited terms are copied back
        /// into e.Terms; any other result sets e.Cancel.
        /// </summary>
        private void browseDataAdapter_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            using (FreightPriceTermsForm formTerms = new FreightPriceTermsForm())
            {
                formTerms.SqlConnect = this.SqlConnect;
                formTerms.Terms.Load(e.Terms as FreightPriceTerms);

                formTerms.IsActiveClientLookup = !this.DefaultTerms.ClientId.IsValue;
                formTerms.IsActiveFreightLookup = !this.DefaultTerms.FreightId.IsValue;

                if (formTerms.ShowDialog(ApplicationBaseForm.BaseFormType.SelectData) == DialogResult.OK)
                    (e.Terms as FreightPriceTerms).Load(formTerms.Terms);
                else
                    e.Cancel = true;
            }
        }

        private void dataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Header cells have a negative RowIndex and have no data row, so they are skipped.
            if (e.RowIndex < 0) return;
            
            FreightPriceDataset.FreightPriceRow row = browseDataAdapter.GetDataRow<FreightPriceDataset.FreightPriceRow>(dataGridView1.Rows[e.RowIndex]);

            // Status 0 shows "Удален" and every other value shows "Действует".
            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index)
            {
                switch(row.Status)
                {
                    case 0:
                        e.ToolTipText = "Удален";
                        break;
                    default:
                        e.ToolTipText = "Действует";
                        break;
                }
            }

            // ClientFlag is a bit set: 1, 2 and 4 each add a word, joined by " / ". For example, 5
            // gives "Отправитель / Заказчик", and 0 gives an empty tooltip.
            if (e.ColumnIndex == clientFlagDataGridViewTextBoxColumn.Index)
            {
                string tooltip = "";
                if ((row.ClientFlag & 1) > 0) tooltip += "Отправитель";
                if ((row.ClientFlag & 2) > 0) tooltip += (tooltip.Length > 0 ? " / " : "") + "Получатель";
                if ((row.ClientFlag & 4) > 0) tooltip += (tooltip.Length > 0 ? " / " : "") + "Заказчик";
                e.ToolTipText = tooltip;
            }

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;

            FreightPriceDataset.FreightPriceRow row = browseDataAdapter.GetDataRow<FreightPriceDataset.FreightPriceRow>(dataGridView1.Rows[e.RowIndex]);

            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index)
                e.Value = row.Status == 1 ? Properties.Resources.selection : Properties.Resources.selection_delete;

            // Uses the same bits as the tooltip but with single letters. For example, 6 gives "П /
            // З", 7 gives "О / П / З", and 0 leaves the cell empty.
            if (e.ColumnIndex == clientFlagDataGridViewTextBoxColumn.Index)
            {
                string str = "";
                if ((row.ClientFlag & 1) > 0) str += "О";
                if ((row.ClientFlag & 2) > 0) str += (str.Length > 0 ? " / " : "") + "П";
                if ((row.ClientFlag & 4) > 0) str += (str.Length > 0 ? " / " : "") + "З";
                e.Value = str;
            }

        }

        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            // A null result from LoadFreightPrice is replaced with a new empty FreightPrice table,
            // so the adapter always receives a table.
            e.DataTable = new SQLDataClass(SqlConnect).LoadFreightPrice(e.Terms as FreightPriceTerms)?.FreightPrice ?? new FreightPriceDataset.FreightPriceDataTable();
        }


        private void browseDataAdapter_SelectDataFinished(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            FreightPriceTerms terms = e.Terms as FreightPriceTerms;
            // The caption shows the terms' DayDate, or today's date when DayDate has no value. The
            // information line shows the number of rows returned.
            browseDataPanel.CaptionText = string.Format("Дата : {0:dd.MM.yyyy}", terms.DayDate.IsValue ? terms.DayDate.Value : DateTime.Now);
            browseDataPanel.InformationText = string.Format("Получено : {0} строк.", (e.DataTable as DataTable).Rows.Count);
        }

        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // The entity is loaded straight from the grid row and shown in View mode, so nothing
            // is refreshed afterwards.
            using (FreightPriceForm f = new FreightPriceForm{ SqlConnect = this.SqlConnect})
            {
                FreightPriceDataset.FreightPriceRow row = e.GetCurrentRow<FreightPriceDataset.FreightPriceRow>();

                f.Entity.Load(row);
                f.ShowDialog(ApplicationBaseForm.BaseFormType.View);
            }

        }

        private void cmd_View_ProcessCommand(object sender, EventArgs e)
        {
            // View goes through the double-click path, passing the adapter's current row and null
            // as the first argument.
            browseDataAdapter_DoubleClickRow(sender, new GetDataProcessParams(null, browseDataAdapter.GetCurrentRow<FreightPriceDataset.FreightPriceRow>()));
        }

        private void cmd_Insert_ProcessCommand(object sender, EventArgs e)
        {
            using (FreightPriceForm f = new FreightPriceForm { SqlConnect = this.SqlConnect })
            {
                // Fields are filled in order: first DefaultTerms for the fixed side, then any
                // FreightId or ClientId held by the current terms, which overwrites the earlier
                // value when present.
                if (this.ShowTypeForm == FreightPriceShowType.Freight)
                    f.Entity.FreightId.Load(this.DefaultTerms.FreightId);

                if (this.ShowTypeForm == FreightPriceShowType.Client)
                    f.Entity.ClientId.Load(this.DefaultTerms.ClientId);

                FreightPriceTerms terms = browseDataAdapter.GetCurrentTerms as FreightPriceTerms;
                if (terms != null) {
                    if (terms.FreightId.IsValue) f.Entity.FreightId.Load(terms.FreightId);
                    if (terms.ClientId.IsValue) f.Entity.ClientId.Load(terms.ClientId);
                }

                if (f.ShowDialog(ApplicationBaseForm.BaseFormType.Insert) == DialogResult.OK)
                {
                    // After OK the list is reloaded and the cursor moves to the row whose Id
                    // matches the saved entity.
                    browseDataAdapter.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", f.Entity.Id);
                }

            }
        }

        private void cmd_Update_ProcessCommand(object sender, EventArgs e)
        {
            using (FreightPriceForm f = new FreightPriceForm { SqlConnect = this.SqlConnect })
            {
                FreightPriceDataset.FreightPriceRow row = browseDataAdapter.GetCurrentRow<FreightPriceDataset.FreightPriceRow>();

                // Only the Id is loaded into the entity before the form opens in Edit mode. On OK
                // the list is refreshed and the same Id is reselected.
                f.Entity.Id.Load(new TRowId(row.Id));

                if (f.ShowDialog(ApplicationBaseForm.BaseFormType.Edit) == DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", f.Entity.Id);
                }
            }

        }

        private void cmd_Delete_ProcessCommand(object sender, EventArgs e)
        {
            using (FreightPriceForm f = new FreightPriceForm { SqlConnect = this.SqlConnect })
            {
                FreightPriceDataset.FreightPriceRow row = browseDataAdapter.GetCurrentRow<FreightPriceDataset.FreightPriceRow>();
                // Only the Id is loaded into the entity before the form opens in Delete mode. On
                // OK the list is refreshed and the adapter is asked to select that Id again.
                f.Entity.Id.Load(new TRowId(row.Id));
                
                if (f.ShowDialog(ApplicationBaseForm.BaseFormType.Delete) == DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", f.Entity.Id);
                }
            }

        }

        private void browseDataAdapter_SavedButtonClick(object sender, EventArgs e)
        {
            // All lines are built before the save dialog opens, so cancelling the dialog discards
            // them.
            List<string> _CsvLines = new List<string>();

            // The header line holds the texts of the visible columns joined with ";", in grid
            // column order.
            _CsvLines.Add(String.Join(";",
                dataGridView1.Columns.OfType<DataGridViewColumn>()
                .ToList().Where(x => x.Visible).Select(x => x.HeaderText).ToArray()));

            dataGridView1.Rows.OfType<DataGridViewRow>()?.ToList()
                .ForEach(x =>
                {
                    // Each row outputs the Value of its visible cells in the same column order as
                    // the header, converted with ToString and joined with ";".
                    _CsvLines.Add(String.Join(";",
                        dataGridView1.Columns.OfType<DataGridViewColumn>().ToList().Where(y=>y.Visible)
                            .Select(y => dataGridView1[y.Index, x.Index].Value.ToString()).ToArray()));
                });

            using (var dialog = new SaveFileDialog
            {
                Filter = "CSV File|*.csv",
                DefaultExt = "csv",
                Title = "Сохранение данных"
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    System.IO.File.WriteAllLines(dialog.FileName, _CsvLines.ToArray(), Encoding.Default);
            }
        }

        private void browseDataAdapter_ExcuteFinished(object sender, EventArgs e)
        {
            // Called after the adapter finishes executing, so the panel's commands are
            // re-evaluated against the new data.
            browseDataPanel.UpdateCommandState();
        }


        private void cmd_Update_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // Edit, Delete and View are enabled only while the FreightPrice table in
            // freightPriceDataset, the grid's designer data member, contains at least one row.
            e.IsEnabled = freightPriceDataset.FreightPrice.Rows.Count > 0;
        }

        private void cmd_Delete_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = freightPriceDataset.FreightPrice.Rows.Count > 0;
        }

        private void cmd_View_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = freightPriceDataset.FreightPrice.Rows.Count > 0;
        }
    }
}
