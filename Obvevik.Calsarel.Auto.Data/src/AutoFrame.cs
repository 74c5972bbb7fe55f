/*
 * Shows vehicle records in a grid and opens AutoForm dialogs to insert, update, delete or view the
 * selected row. Rows are loaded through the adapter's SelectData event, filtered by a status term
 * that the "Show" menu edits. The LoadSettings handler is attached in the constructor. When a
 * shell login is present, it rebuilds the connection string, loads the current user, sets shell
 * mode and hides tare weighing. It then registers the sort orders, initializes the adapter and
 * refreshes. Tare weighing passes scale readings from SerialDataExecute through the weightData
 * delegate to the weighing dialog, but only while that dialog is open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Welvovel.Core;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.DataBrowse;
using Welvovel.Core.Data;
using Obvevik.Calsarel.Auto.Data.Properties;
using Welvovel.Core.Forms.Components;

namespace Obvevik.Calsarel.Auto.Data
{
    public partial class AutoFrame : Welvovel.Core.Forms.ApplicationBaseFrame
    {
        #region Включение в оболочку

        /// <summary>
        /// Stays empty unless the two-argument constructor sets it or AutoFrame_LoadSettings
        /// rebuilds it; every SQLDataClass and AutoForm in this class is created with it.
        /// </summary>
        private string ConnectionString = "";
        /// <summary>
        /// Replaced by the constructor argument; in shell mode FetchUserByLogin fills it by login.
        /// </summary>
        private UsersEntity CurrentUser = new UsersEntity();
        /// <summary>
        /// Set to true only in AutoFrame_LoadSettings when a shell login exists; it disables the
        /// tare command.
        /// </summary>
        private bool IsShell = false;

        #endregion

        #region Окно взвешивания из оболочки

        /// <summary>
        /// Holds the handler of the weighing dialog that is currently open; while no dialog has
        /// subscribed it is null, and SerialDataExecute discards the value.
        /// </summary>
        private delegate void SerialDataInput(double Value);
        private SerialDataInput weightData;

        // Функция обработки входящих данных из COM-порта
        public void SerialDataExecute(double Value) { if (weightData != null) weightData(Value); }

        #endregion

        #region Конструктор класса

        // Конструктор по умолчанию
        public AutoFrame()
        {
            // Creates the controls and commands that AutoFrame_LoadSettings uses, so the handler
            // is attached only afterwards.
            InitializeComponent();
            LoadSettings += new _LoadSettings(AutoFrame_LoadSettings);
        }

        // Со строкой соединения и текущим пользователем
        public AutoFrame(string SQLConnect, UsersEntity CurrentUser) : this() 
        {  
            // Runs after the default constructor through this(). A shell login in
            // AutoFrame_LoadSettings later overwrites this connection string.
            ConnectionString = SQLConnect; 
            this.CurrentUser = CurrentUser;
        }

        #endregion
        #region Подсветка записей в GRID
        // event для подписи цветом записи в зависимости от статуса
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report a negative row index and are left unformatted.
            if (e.RowIndex < 0)
                return;
            // The status column is an image column, so the stored integer is replaced here by an
            // icon before display.
            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index)
                switch (Int32.Parse(dataGridView[e.ColumnIndex, e.RowIndex].Value.ToString()))
                {
                    // Status 1, the value the "Active" filter selects, shows the selection icon;
                    // any other value, such as 0 for deleted, shows selection_delete.
                    case 1: e.Value = Resources.selection; break;
                    default: e.Value = Resources.selection_delete; break;
                }
        }
        #endregion


        #region Функции адаптера "браузера"

        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            // Each query opens its own SQLDataClass with the current connection string.
            SQLDataClass DB = new SQLDataClass(ConnectionString);
            // Terms is the TInt created in browseDataAdapter_CreateSelectTerms, whose value
            // browseDataAdapter_EditSelectTerms may have changed.
            TInt ModeTerms = e.Terms as TInt;
            // If LoadAuto returns null, an empty AutoDataTable is supplied, so the grid receives
            // an empty table instead of null.
            e.DataTable = DB.LoadAuto(ModeTerms)?.Auto ?? new AutoDataset.AutoDataTable();
        }

        // Добавить запись
        private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using (AutoForm Frm = new AutoForm(ConnectionString))
            {
                if (Frm.ShowDialog(ApplicationBaseForm.BaseFormType.Insert) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    // After the reload, the adapter moves the cursor to the record the dialog
                    // saved, found by its Id.
                    browseDataAdapter.SetCurrentRow("Id", new TRowId(Frm.Entity.Id.Value));
                }
            }
        }

        // Изменилось состояние команды ИЗМЕНИТЬ;
        // если нет записей, то запрещаем
        private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // Update, delete and view are all enabled only while the loaded Auto table has rows.
            e.IsEnabled = this.autoDataset.Auto.Rows.Count > 0;
        }

        // Изменить запись
        private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            using (AutoForm Frm = new AutoForm(ConnectionString))
            {
                AutoDataset.AutoRow Row = browseDataAdapter.GetCurrentRow<AutoDataset.AutoRow>();
                // Only the Id of the selected row is handed to the dialog.
                Frm.Entity.Id.Value = Row.Id;
                if (Frm.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", new TRowId(Frm.Entity.Id.Value));
                }
            }
        }

        // Изменилось состояние команды УДАЛИТЬ;
        // если нет записей, то запрещаем
        private void cmdDelete_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = this.autoDataset.Auto.Rows.Count > 0;
        }

        // Удалить запись
        private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            using (AutoForm Frm = new AutoForm(ConnectionString))
            {
                AutoDataset.AutoRow Row = browseDataAdapter.GetCurrentRow<AutoDataset.AutoRow>();
                Frm.Entity.Id.Value = Row.Id;
                if (Frm.ShowDialog(ApplicationBaseForm.BaseFormType.Delete) == DialogResult.OK)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", new TRowId(Frm.Entity.Id.Value));
                }
            }
        }

        // Изменилось состояние команды ПРОСМОТРЕТЬ;
        // если нет записей, то запрещаем
        private void cmdView_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = this.autoDataset.Auto.Rows.Count > 0;
        }

        // Посмотреть запись
        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            using (AutoForm Frm = new AutoForm(ConnectionString))
            {
                AutoDataset.AutoRow Row = browseDataAdapter.GetCurrentRow<AutoDataset.AutoRow>();
                Frm.Entity.Id.Value = Row.Id;
                // The dialog result is ignored and nothing is reloaded, because viewing changes no
                // data.
                Frm.ShowDialog(ApplicationBaseForm.BaseFormType.View);
            }
        }

        /// <summary>
        /// A double-click on a row runs the same code as the View command.
        /// </summary>
        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // Вызов контекстной команды "Просмотр"
            this.cmdView_ProcessCommand(sender, new EventArgs());
        }

        #endregion
        #region Создание соединения с БД при включении в оболочку и установка порядков сортировки
        private void AutoFrame_LoadSettings(object sender, EventArgs e)
        {
            // Если загружаемся из оболочки, создать правильную строку
            // соединения с сервером
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
            {
                System.Data.SqlClient.SqlConnectionStringBuilder BuildConnString
                    = new System.Data.SqlClient.SqlConnectionStringBuilder();
                // Starts from the stored connection string under SQLDataClass.DBNAME and then
                // overrides only the authentication settings.
                BuildConnString.ConnectionString
                    = ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();

                // Windows authentication uses integrated security; otherwise the shell user's SQL
                // login and password are placed in the string.
                if (UserInfo.IsWindowsAuth)
                {
                    BuildConnString.IntegratedSecurity = true;
                }
                else
                {
                    BuildConnString.IntegratedSecurity = false;
                    BuildConnString.UserID = UserInfo.Login;
                    BuildConnString.Password = UserInfo.Password;
                }
                ConnectionString = BuildConnString.ConnectionString;

                // Просмотр информации о текущем пользователе
                CurrentUser.Login.SqlValue = UserInfo.Login;
                SQLDataClass DB = new SQLDataClass(ConnectionString);
                // Fills CurrentUser by the login set just above, using the connection string that
                // was just built.
                DB.FetchUserByLogin(ref CurrentUser);

                // Вызов из оболочки
                this.IsShell = true;
                // "Тарирование" - только если автономное приложение
                this.mnuWeightTara.Visible = false;
            }

            // Each item has a key, a caption and a grid column. BY_Status sorts descending, so
            // rows with status 1 come before rows with status 0.
            browseDataPanel.OrderList.AddRange(new BrowseDataAdapterOrderItem[] {
                new BrowseDataAdapterOrderItem("BY_Number"
                    , "По номеру"
                    , "AutoNumber")
                , new BrowseDataAdapterOrderItem("BY_Info"
                    , "По Описанию"
                    , "AutoInfo")
                , new BrowseDataAdapterOrderItem("BY_Driver"
                    , "По Водителю"
                    , "DriversList")
                    , new BrowseDataAdapterOrderItem("BY_Status"
                    , "По Состоянию"
                    , "Status"
                    ,ListSortDirection.Descending) 
            });

            // The panel and the adapter are given the same menu, so both show the same commands.
            browseDataPanel.UserContextMenuData =
                browseDataAdapter.ContextMenuData = this.contextMenuData;

            // The adapter is initialized before the first refresh, and the default order is then
            // set to BY_Number ascending.
            browseDataAdapter.InitializeAdapter();
            browseDataPanel.Refresh();
            browseDataPanel.SetCurrentSortOrder(
                "BY_Number", ListSortDirection.Ascending);
        }

        #endregion
        #region Создание терминов запросу (чек-боксы "Показать")
        private void browseDataAdapter_CreateSelectTerms(object sender, CreatedSelectTermsDataAdapterEventArgs e)
        {
            // Создать условия запроса - чек-боксы "Показать"
            e.Terms = new TInt();
        }

        private void browseDataAdapter_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            SelectedMenu Frm = new SelectedMenu("Показать"
                , "Показать все;Действующие;Удаленные;", 10);
            // Returns the position of the chosen item in the semicolon list, starting at 1; any
            // other result leaves the filter unchanged.
            int Result = Frm.Show();

            switch (Result)
            {
                case 1:
                    (e.Terms as TInt).SetNotPresent();
                    break;
                case 2:
                    (e.Terms as TInt).Value = 1; // Действующие
                    break;
                case 3:
                    (e.Terms as TInt).Value = 0; // Удаленные
                    break;
            }
        }
        #endregion
        #region Сотояние каждый раз переиначечивающегося меню
        private void browseDataAdapter_ExcuteFinished(object sender, EventArgs e)
        {
            // The number of rows may change after each execution, so the enabled state of every
            // command is recomputed here.
            browseDataPanel.UpdateCommandState();
        }
        #endregion

        // Тарирование транспорта - только для автономного приложения
        #region Функции команды "Тарирование"

        // Изменилось состояние команды ТАРА
        private void cmdWeightTara_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // Needs at least one loaded row and a standalone start; in shell mode weighing stays
            // disabled even though the menu item is hidden.
            e.IsEnabled = this.autoDataset.Auto.Rows.Count > 0
                && !this.IsShell; // Только для автономного режима
           
        }

        // Взвешивание тары
        private void cmdWeightTara_ProcessCommand(object sender, EventArgs e)
        {
            // Данные сущности - только для взвешивания
            {
                BaseDataEntity Entity = new BaseDataEntity();
                AutoEntity AutoBase = new AutoEntity();
                AutoTaraEntity AutoTara = new AutoTaraEntity();

                // Проверка выбора записи для взвешивания
                AutoDataset.AutoRow Row
                    = browseDataAdapter.GetCurrentRow<AutoDataset.AutoRow>();

                // Stops with a message when no row is selected or the table is empty, before any
                // database call.
                if (Row == null || this.autoDataset.Auto.Rows.Count == 0)
                {
                    MessageBox.Show("Не выбрана запись для взвешивания!");
                    return;
                }

                // Просмотр записи 
                AutoBase.Id.SqlValueObj = AutoTara.AutoId.SqlValueObj = Row.Id;

                SQLDataClass DB = new SQLDataClass(ConnectionString);
                // The vehicle and its current tare are read separately and merged into Entity,
                // which prefills the weighing dialog.
                DB.FetchAuto(ref AutoBase);
                DB.FetchAutoTara(ref AutoTara);
                Entity.AutoId.Load(AutoBase.Id);
                Entity.AutoNumber.Load(AutoBase.AutoNumber);
                Entity.Tara.Load(AutoTara.Tara);

                using (FreightInputForm Frm = new FreightInputForm())
                {
                    Frm.Caption = "Взвешивание Тары";
                    Frm.Task = FreightInputForm.WeightEnum.Tara;
                    Frm.Entity.Load(Entity);
                    // Subscribed before the modal dialog opens, so scale readings reach it while
                    // it is shown. The line after the dialog removes the handler whatever the
                    // result; an equal delegate for the same method and target is removed.
                    weightData += new SerialDataInput(Frm.SerialDataInputValue);
                    
                    if (Frm.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == DialogResult.OK)
                    {
                        Entity.Load(Frm.Entity);
                        AutoTara.Id.Load(Entity.AutoId);
                        AutoTara.Tara.Load(Entity.Tara);
                        // Saves the tare only on OK; the grid is then reloaded and the same
                        // vehicle is selected again by its Id.
                        DB.SetAutoTara(AutoTara);
                        browseDataAdapter.Refresh();
                        browseDataAdapter.SetCurrentRow("Id", AutoBase.Id);
                    }
                    weightData -= new SerialDataInput(Frm.SerialDataInputValue);

                }
            }
        }

        #endregion

        #region Функция поиска записи по фильтру
        private void browseDataAdapter_FindValue(object sender, FindParamInColumnEventArgs e)
        {
            // The search always runs on the AutoNumber column.
            e.DataProperty = "AutoNumber";
            using (FindAuto Frm = new FindAuto())
            {
                // Closing the search dialog without OK cancels the search, and the value is not
                // set.
                e.Cancel = Frm.ShowDialog() != DialogResult.OK;
                if (!e.Cancel)
                    e.Vaue = Frm.FindAutoNumber;
            }
        }
        #endregion
    }
}
