/*
 * Lists global parameter rows in a read-only grid and opens a single-record editor form for add,
 * edit, view and delete. The connection string either comes from the constructor or, when a user
 * login is present, is rebuilt during setup from the configured connection for SQLDataClass.DBNAME
 * with the user's own credentials. That string then goes to the row loader and to every editor
 * form. Setup runs from the SetupSettings event: it wires the context menu, registers one sort
 * order on ParamCode, initializes the adapter and refreshes it. After a successful add or edit,
 * the grid is refreshed and the cursor is moved to the saved record's Id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.DataBrowse;
using Welvovel.Core;
using System.Data.SqlClient;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Глобальные параметры системы
    /// </summary>
    public partial class GlobalParamsFrame : ApplicationBaseFrame
    {

        #region Переменные класса

        /// <summary>
        /// Подключение к базе
        /// </summary>
        private string SQLConnect = "";

        #endregion


        #region Конструкторы класса


        /// <summary>
        /// Конструктор класса <see cref="GlobalParamsFrame"/>.
        /// </summary>
        public GlobalParamsFrame()
        {
            InitializeComponent();
            // Setup is attached as a handler rather than run here, because the overloading
            // constructor assigns SQLConnect only after this body returns.
            SetupSettings += GlobalParamsFrame_SetupSettings;
        }

        /// <summary>
        /// Конструктор класса <see cref="GlobalParamsFrame"/>.
        /// </summary>
        /// <param name="SQLConnect">Строка подключения к базе данных</param> 
        public GlobalParamsFrame(string SQLConnect): this()
        {
            // A value passed here is replaced during setup whenever UserInfo.Login is non-blank.
            this.SQLConnect = SQLConnect;
        }

        #endregion


        #region Методы класса


        /// <summary>
        /// Настройка контролов с данными и выборка данных
        /// </summary>
        private void GlobalParamsFrame_SetupSettings(object sender, EventArgs e)
        {

            // Подключение к базе с учетом настроек входа пользователя
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
            {
                SqlConnectionStringBuilder lSQLconnection = new SqlConnectionStringBuilder();
                // Starts from the configured string for SQLDataClass.DBNAME; only the
                // authentication settings are changed below.
                lSQLconnection.ConnectionString = ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();
                if (UserInfo.IsWindowsAuth)
                {
                    lSQLconnection.IntegratedSecurity = true;
                }
                else
                {
                    // SQL authentication uses the logged-in user's login and password instead of
                    // any user set in the configured string.
                    lSQLconnection.IntegratedSecurity = false;
                    lSQLconnection.UserID = UserInfo.Login;
                    lSQLconnection.Password = UserInfo.Password;
                }
                SQLConnect = lSQLconnection.ConnectionString;
            }

            // Настройка контролов выборки данных
            browseDataPanel1.UserContextMenuData = browseDataAdapter.ContextMenuData = contextMenuData;
            // "ByParam" is the only order and must match the code set in the InitialOrderCode
            // handler and in SetCurrentSortOrder below.
            browseDataPanel1.OrderList.Add(new BrowseDataAdapterOrderItem("ByParam", "По параметрам", "ParamCode"));
            browseDataAdapter.InitialOrderCode += delegate(object s, InitialOrderCodeDataAdapterEventArgs _e)
            {
                _e.OrderCode = "ByParam";
            };
            // The InitialOrderCode handler is attached before InitializeAdapter, and Refresh runs
            // only after the sort order has been set.
            browseDataAdapter.InitializeAdapter();
            browseDataPanel1.SetCurrentSortOrder("ByParam", ListSortDirection.Ascending);
            browseDataAdapter.Refresh();
        }
        #region Обработчики собития источника данных для контрола выборки данных

        /// <summary>
        /// If LoadGlobalParams returns null, an empty GlobalParams table is supplied instead, so
        /// the grid shows no rows rather than receiving null.
        /// </summary>
        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            // Выборка данных
            e.DataTable = new SQLDataClass(SQLConnect).LoadGlobalParams()?.GlobalParams ?? new GlobalParamsDataset.GlobalParamsDataTable();
        }

        #endregion

        #region Обработчик события форматирования ячеек

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative RowIndex is a header cell, which has no data row behind it.
            if (e.RowIndex < 0) return;
            GlobalParamsDataset.GlobalParamsRow lRow = browseDataAdapter.GetDataRow<GlobalParamsDataset.GlobalParamsRow>(dataGridView1.Rows[e.RowIndex]);
            if (e.ColumnIndex == flagDataGridViewTextBoxColumn.Index)
            {
                // The Flag cell is reformatted only when the row has a non-blank Mask; otherwise
                // the raw Flag value is shown, and a null result from Format becomes an empty
                // string.
                if (lRow.IsMaskNull() == false && lRow.Mask.Trim().Length > 0)
                {
                    DataFormatter lFormatter = new DataFormatter(lRow.Mask.Trim());
                    e.Value = lFormatter.Format(lRow.Flag) ?? "";
                }
            }
        }

        #endregion

        #region Команды


        private void cmd_Insert_ProcessCommand(object sender, EventArgs e)
        {
            using (GlobalParamForm lForm = new GlobalParamForm() { SqlConnet = this.SQLConnect })
            {
                // Post mode opens the form for a new record.
                if (lForm.ShowDialog(ApplicationBaseForm.BaseFormType.Post) == DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    // Refresh runs first so the new row is already in the grid when SetCurrentRow
                    // looks it up by Id.
                    browseDataAdapter.SetCurrentRow("Id", lForm.Entity.Id);
                }
            }
        }

        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // A double-clicked row behaves the same as the View command.
            cmd_View_ProcessCommand(sender, new EventArgs());
        }

        private void cmd_View_ProcessCommand(object sender, EventArgs e)
        {
            GlobalParamsDataset.GlobalParamsRow lRow = browseDataAdapter.GetCurrentRow<GlobalParamsDataset.GlobalParamsRow>();
            // With no current row, the command does nothing.
            if (lRow == null) return;
            GlobalParamForm lForm = new GlobalParamForm() { SqlConnet = this.SQLConnect };
            // Only the row's Id is handed to the form.
            lForm.Entity.Id.SqlValueObj = lRow.Id;
            lForm.ShowDialog(ApplicationBaseForm.BaseFormType.View);
        }

        private void cmd_Update_ProcessCommand(object sender, EventArgs e)
        {
            GlobalParamsDataset.GlobalParamsRow lRow = browseDataAdapter.GetCurrentRow<GlobalParamsDataset.GlobalParamsRow>();
            if (lRow == null) return;
            GlobalParamForm lForm = new GlobalParamForm() { SqlConnet = this.SQLConnect };
            lForm.Entity.Id.SqlValueObj = lRow.Id;
            // Put mode edits the record; the grid is refreshed and re-positioned only when the
            // dialog returns OK.
            if (lForm.ShowDialog(ApplicationBaseForm.BaseFormType.Put) == DialogResult.OK)
            {
                browseDataAdapter.Refresh();
                browseDataAdapter.SetCurrentRow("Id", lForm.Entity.Id);
            }
        }

        private void cmd_Delete_ProcessCommand(object sender, EventArgs e)
        {
            GlobalParamsDataset.GlobalParamsRow lRow = browseDataAdapter.GetCurrentRow<GlobalParamsDataset.GlobalParamsRow>();
            if (lRow == null) return;
            GlobalParamForm lForm = new GlobalParamForm() { SqlConnet = this.SQLConnect };
            lForm.Entity.Id.SqlValueObj = lRow.Id;
            // After a delete, the grid is only refreshed; no row is reselected because the deleted
            // Id no longer exists.
            if (lForm.ShowDialog(ApplicationBaseForm.BaseFormType.Delete) == DialogResult.OK) browseDataAdapter.Refresh();
        }

        #endregion

        #endregion



    }
}
