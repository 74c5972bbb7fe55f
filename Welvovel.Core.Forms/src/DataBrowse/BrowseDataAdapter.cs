/*
 * Connects a DataGridView bound to a DataSet table with host code, which supplies query terms,
 * fetches rows and reacts to selection, double-click, search and save through the adapter's
 * events. InitializeAdapter applies grid defaults, takes the initial order code, caches the bound
 * table, hooks double-click and header clicks, and builds the terms; it then marks the adapter
 * ready and can ask for term edits. ProcessSelectData raises SelectData and copies the result into
 * the bound table, then reapplies the sort. Data methods throw until InitializeAdapter succeeds.
 * Setting MasterDataAdapter makes this adapter reload whenever the master's grid selects a row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using Welvovel.Core.Data;
using System.Linq;
using Welvovel.Core.Forms.Components;

namespace Welvovel.Core.Forms.DataBrowse
{
    /// <summary>
    /// As a Component, the adapter can be dropped on a form in the designer and disposed with the
    /// form's container.
    /// </summary>
    public class BrowseDataAdapter : Component
    {
        #region Переменные и Объекты

        /// <summary>
        /// Category names under which the events and properties below are grouped in the designer's
        /// property grid.
        /// </summary>
        private const string PROP_CATEGORY_DATA = "Работа с данными";
        private const string PROP_CATEGORY_VIEW = "Работа с DataGridView";
        private const string PROP_CATEGORY_PARAM = "Параметры Адаптера";

        /// <summary>
        /// Признак, что адаптер инициализирован
        /// </summary>
        public bool IsInitialize
        {
            get { return isInitialize; }
        }
        /// <summary>
        /// Set only at the end of InitializeAdapter; ProcessSelectData, NeedTermsChanged and both
        /// Find overloads log and throw while it is false.
        /// </summary>
        private bool isInitialize = false;

        private DataGridViewRow CurrentGridViewRow = null;
        /// <summary>
        /// Row last passed to ProcessSelectData. Refresh and NeedTermsChanged reuse it so a reload
        /// keeps the same master context; null makes the load use this grid's own current row.
        /// </summary>
        private DataGridViewRow masterViewRow = null;

        /// <summary>
        /// Код колонки сортировки установленный программно для инициализации данных
        /// </summary>
        private string OrderCodeApply = String.Empty;

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Конструкторы

        public BrowseDataAdapter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the adapter to the container lets the container dispose it together with the
        /// form.
        /// </summary>
        public BrowseDataAdapter(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        #region События адаптера

        [Category(PROP_CATEGORY_DATA)]
        [Description("Сортировка грида по умолчанию")]
        public event EventHandler<InitialOrderCodeDataAdapterEventArgs> InitialOrderCode;

        [Category(PROP_CATEGORY_DATA)]
        [Description("Создание условий выбора данных для показа в гриде")]
        public event EventHandler<CreatedSelectTermsDataAdapterEventArgs> CreateSelectTerms;

        [Category(PROP_CATEGORY_DATA)]
        [Description("Изменение условий показа данных")]
        public event EventHandler<GetSelectTermsDataAdapterEventArgs> EditSelectTerms;

        /// <summary>
        /// Raised by ProcessSelectData with the terms, the cached table and a row. The handler puts
        /// the rows into e.DataTable, either by filling it or by replacing it, or it sets Cancel to
        /// keep the grid as it is.
        /// </summary>
        [Category(PROP_CATEGORY_DATA)]
        [Description("Получение данных")]
        public event EventHandler<GetSelectDataDataAdapterEventArgs> SelectData;

        [Category(PROP_CATEGORY_DATA)]
        [Description("Данные вычитаны")]
        public event EventHandler<GetSelectDataDataAdapterEventArgs> SelectDataFinished;

        [Category(PROP_CATEGORY_DATA)]
        [Description("Двойной клик на строке")]
        public event EventHandler<GetDataProcessParams> DoubleClickRow;

        /// <summary>
        /// Raised after a load, SortOrder, a term edit and a header click, so hosts can refresh
        /// text such as StatusGridInfo.
        /// </summary>
        [Category(PROP_CATEGORY_DATA)]
        [Description("Выполнение методов адаптера закончено")]
        public event EventHandler<EventArgs> ExcuteFinished;

        /// <summary>
        /// Raised from OnRowStateChanged when a grid row's Selected state changes; a detail adapter
        /// subscribes to this event on its master.
        /// </summary>
        [Category(PROP_CATEGORY_DATA)]
        [Description("Событие смены индекса строки")]
        public event EventHandler<MasterCurrentRowParams> SelectedRow;

        [Category(PROP_CATEGORY_DATA)]
        [Description("Поиск строки окончен")]
        public event EventHandler<FindParamInColumnEventArgs> FindValueFinished;

        [Category(PROP_CATEGORY_DATA)]
        [Description("Вызвали поиск строки")]
        public event EventHandler<FindParamInColumnEventArgs> FindValue;

        [Description("Нажали кнопку сохранения")]
        public event EventHandler SavedButtonClick;

        #endregion

        #region Внешние свойства класса (Browsable)
        
        /// <summary>
        /// Грид с данными
        /// </summary>
        private DataGridView _GridView = null;
        [Category(PROP_CATEGORY_VIEW)]
        [Description("Грид с данными")]
        public DataGridView BrowseDataGridView
        {
            get { return _GridView; }
            // The setter goes through _CheckChangedGridView, which moves the RowStateChanged
            // subscription to the new grid and may apply the default settings at once.
            set { _CheckChangedGridView(value); }
       }
        
        /// <summary>
        /// Индексные колонки для поиска записей
        /// </summary>
        private string _IndexColumns = "Id";
        [Category(PROP_CATEGORY_VIEW)]
        [Description("Список индексных полей для поиска записей")]
        public string IndexColumns 
        {
            get { return _IndexColumns; }
            set { _IndexColumns = value; }
        }
       
        /// <summary>
        /// Признак, показывающий, что необходим раскрас строк
        /// </summary>
        private bool _RowCollorered = true;
        /// <summary>
        /// Read only by _DefaultSetupGridView, so a change takes effect the next time the grid is
        /// assigned or InitializeAdapter runs.
        /// </summary>
        [Category(PROP_CATEGORY_VIEW)]
        [Description("Производить раскрас строк по очередности")]
        public bool RowCollorered 
        {
            get { return _RowCollorered; }
            set { _RowCollorered = value; }
        }
       
        /// <summary>
        /// Цвет первой строки
        /// </summary>
        private Color _RowFirstColor = Color.Azure;
        [Category(PROP_CATEGORY_VIEW)]
        [Description("Цвет 1й строки")]
        public Color RowFirstColor
        {
            get { return _RowFirstColor; }
            set { _RowFirstColor = value; }
        }
       
        /// <summary>
        /// Цвет второй строки
        /// </summary>
        private Color _RowSecondColor = Color.White;
        [Category(PROP_CATEGORY_VIEW)]
        [Description("Цвет 2й строки")]
        public Color RowSecondColor
        {
            get { return _RowSecondColor; }
            set { _RowSecondColor = value; }
        }
       
        /// <summary>
        /// Ссылка на Мастер-адаптер
        /// </summary>
        private BrowseDataAdapter _MasterAdapter = null;
        [Category(PROP_CATEGORY_VIEW)]
        [Description("Мастер Адаптер")]
        public BrowseDataAdapter MasterDataAdapter
        {
            get { return _MasterAdapter; }
            // The setter goes through OnConnectToMasterAdapter, which moves the SelectedRow
            // subscription from the old master to the new one.
            set { OnConnectToMasterAdapter(value); }
        }

        /// <summary>
        /// Признак, что при инициализации данных вызывается 
        /// событие OnEditSelectTerms
        /// </summary>
        private bool _IsEditedTermsOnInit = true;
        /// <summary>
        /// When true, a successful InitializeAdapter ends with NeedTermsChanged, which lets the
        /// user edit the terms and, if accepted, loads the data.
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Запрос изменения условий отбора при инициализации")]
        public bool IsEditedTermsOnInit
        {
            get { return _IsEditedTermsOnInit; }
            set { _IsEditedTermsOnInit = value; }
        }

        /// <summary>
        /// Признак, что при инициализации данных вызывается 
        /// метод SetupBrowseGridView
        /// </summary>
        private bool _IsDefaultSetupDataGridView = true;
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Установка параметров DataGridView по умолчанию при инициализации адаптера")]
        public bool IsDefaultSetupDataGridView
        {
            get { return _IsDefaultSetupDataGridView; }
            set { _IsDefaultSetupDataGridView = value; }
        }

        /// <summary>
        /// Сортировка по любой колонке, или только по установленной в динамической сортировке
        /// </summary>
        private bool _FreeSortableColumns = true;
        /// <summary>
        /// When false, every bound column is switched to programmatic sorting, so header clicks no
        /// longer sort those columns and only SortOrder does.
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Сортировка по нажатию на любую колонку")]
        public bool FreeSortableColumns
        {
            get { return _FreeSortableColumns; }
            set { _FreeSortableColumns = value; }
        }
       
        /// <summary>
        /// пользовательское контекстное меню
        /// </summary>
        private ContextMenuData _ContextMenuData = null;
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Пользовательское контекстное меню в гриде")]
        public ContextMenuData ContextMenuData
        {
            get { return _ContextMenuData; }
            set
            {
                _ContextMenuData = value;
                // Rebuilds the menu at once if a grid is already set; otherwise
                // _DefaultSetupGridView builds it once the grid is assigned.
                OnChangeContextMenuData();
            }
        }

        #endregion

        #region Внутренний функционал

        #region Работа с переменными внутреннего функционала

        /// <summary>
        /// Условия выбора данных
        /// </summary>
        private object terms { get; set; }

        /// <summary>
        /// Таблица данных, размещаемая в гриде
        /// </summary>
        private DataTable dataTable { get; set; }

        /// <summary>
        /// Код колонки сортировки установленный user
        /// </summary>
        private string OrderCode = String.Empty;

        #endregion

        #region Методы для работы

        /// <summary>
        /// Инициализация адаптера данных
        /// </summary>
        public bool InitializeAdapter()
        {
            bool ReturnValue = false;

            try
            {
                #region Параметры адаптера
                // The grid setter may already have applied these defaults; running them again here
                // picks up property values changed since then.
                if (_IsDefaultSetupDataGridView)
                    _DefaultSetupGridView();
                #endregion

                #region Initialize OrderCode для сортировки
                // An empty code from the handler leaves the previous OrderCode in place.
                if (InitialOrderCode != null)
                {
                    InitialOrderCodeDataAdapterEventArgs e = new InitialOrderCodeDataAdapterEventArgs();
                    InitialOrderCode(this, e);
                    if (!String.IsNullOrEmpty(e.OrderCode))
                        OrderCode = e.OrderCode;
                }
                #endregion
                #region GridView.DataSource
                if (_GridView != null)
                {
                    // A table is cached only for DataSet sources. With any other source dataTable
                    // stays null, so ProcessSelectData returns without loading and double-click is
                    // not wired.
                    if (_GridView.DataSource != null && _GridView.DataSource is DataSet)
                    {
                        dataTable = (_GridView.DataSource as DataSet).Tables[_GridView.DataMember];
                        // The handler is removed before it is added, so calling InitializeAdapter
                        // again keeps a single subscription.
                        _GridView.CellDoubleClick -= new DataGridViewCellEventHandler(_dataGridView_CellDoubleClick);
                        _GridView.CellDoubleClick += new DataGridViewCellEventHandler(_dataGridView_CellDoubleClick);
                    }

                    _GridView.ColumnHeaderMouseClick -= new DataGridViewCellMouseEventHandler(ChangeUserOrder);
                    _GridView.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(ChangeUserOrder);
                }
                #endregion
                #region CreateSelectTerms
                // Without a CreateSelectTerms handler, terms keep whatever SetTerms stored
                // earlier.
                if (CreateSelectTerms != null)
                {
                    CreatedSelectTermsDataAdapterEventArgs e = new CreatedSelectTermsDataAdapterEventArgs();
                    CreateSelectTerms(this, e);
                    terms = e.Terms;
                }
                #endregion

                ReturnValue = true;
            }
            catch (System.Exception e)
            {
                // Errors are logged and reported as false rather than thrown.
                UsersLog.WriteLog(e);
                ReturnValue = false;
            }

            // This is set before NeedTermsChanged below because that method throws while
            // isInitialize is false; after a failed step the terms are not asked for.
            isInitialize = ReturnValue;

            // If the user cancels the edit, InitializeAdapter still returns true, but this path
            // loads no data.
            if (IsEditedTermsOnInit && ReturnValue)
                NeedTermsChanged();

            return ReturnValue;
        }

        /// <summary>
        /// Выбор данных и наполнения DataTable 
        /// условиями запроса terms
        /// </summary>
        public void ProcessSelectData(System.Windows.Forms.DataGridViewRow masterViewRow = null)
        {
            // The row is stored before the initialization check. A call with no argument clears
            // the master context, so later Refresh calls use this grid's current row.
            this.masterViewRow = masterViewRow;

            if (!isInitialize)
            {
                UsersLog.WriteLog(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
                throw new Exception(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
            }

            #region Проверка существования DataTable
            // dataTable is null when the grid's source was not a DataSet at initialization.
            if (dataTable == null)
                return;
            #endregion

            try
            {
                // The row handed to SelectData is the master's row when one was passed, otherwise
                // this grid's current row, which may be null for an empty grid.
                GetSelectDataDataAdapterEventArgs e =
                    new GetSelectDataDataAdapterEventArgs(terms, dataTable, masterViewRow == null ? _GridView.CurrentRow : masterViewRow);
                SelectData(this, e);
                if (!e.Cancel)
                {
                    // Rows are copied into the grid's bound table with Clear, Merge and
                    // AcceptChanges rather than by replacing DataSource, so the binding and the
                    // designer columns stay. AcceptChanges leaves every merged row Unchanged.
                    // A handler that filled the bound table itself already put the rows there.
                    dataTable = (DataTable)e.DataTable;
                    // This is a reference test: only a handler that returned a different table
                    // object causes the bound table to be cleared and merged.
                    if (dataTable != ((DataSet)_GridView.DataSource).Tables[_GridView.DataMember])
                    {
                        ((DataSet)_GridView.DataSource).Tables[_GridView.DataMember].Clear();
                        ((DataSet)_GridView.DataSource).Tables[_GridView.DataMember].Merge(dataTable);
                    }
                    ((DataSet)_GridView.DataSource).Tables[_GridView.DataMember].AcceptChanges();
                    //Применяем OrderCode сортировку к данным перед показом
                    if (!String.IsNullOrEmpty(OrderCode))
                        SortOrder(OrderCode, ListSortDirection.Ascending);

                    // SelectDataFinished receives the same arguments, so it sees the final table.
                    // Neither finishing event fires when the handler cancelled.
                    if (SelectDataFinished != null)
                        SelectDataFinished(this, e);

                    if (ExcuteFinished != null)
                        ExcuteFinished(this, new EventArgs());
                }
            }
            catch (System.Exception exx)
            {
                UsersLog.WriteLog(exx);
                // The exception is logged and rethrown with its original stack.
                throw;
            }
        }

        /// <summary>
        /// обновление таблицы
        /// </summary>
        public void Refresh()
        {
            // Passing masterViewRow keeps a detail adapter loading for the same master row.
            ProcessSelectData(masterViewRow);
        }

        /// <summary>
        /// Производим изменение условий запроса данных terms 
        /// и повторную выборку данных
        /// </summary>
        public void ProcessEditTerms()
        {
            // Nothing happens without an EditSelectTerms handler. A cancelled edit makes
            // NeedTermsChanged return false, and no reload follows.
            if (EditSelectTerms != null)
                if (NeedTermsChanged())
                    Refresh();
        }

        /// <summary>
        /// производим поиск значения в установленном грида
        /// использем тогда данные установленные в диалоге
        /// </summary>
        public void ProcessFindValue()
        {
            // The FindValue handler fills e with the column and value, for example from a dialog,
            // or sets Cancel to stop before any search.
            try
            {
                FindParamInColumnEventArgs e = new FindParamInColumnEventArgs();
                if (FindValue != null)
                    FindValue(this, e);
                if (e.Cancel) return;

                Find(e);

                if (FindValueFinished != null)
                    FindValueFinished(this, e);
            }
            catch (System.Exception ex)
            {
                // Any failure in the handlers or in Find is rethrown wrapped in one exception with
                // the inner exception attached.
                throw new System.Exception("При поиске возникли ошибки!", ex);
            }
        }

        /// <summary>
        /// реализуем сохранение в пользовательской форме
        /// </summary>
        public void ProcessSaveButtonClick()
        {
            try
            {
                if (SavedButtonClick != null)
                    SavedButtonClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                // Exceptions from the save handler are wrapped the same way.
                throw new System.Exception("При сохранении возникли ошибки!", ex);
            }
        }

        #endregion 
        /// <summary>
        /// Установка свойств для DataGridView
        /// </summary>
        private void _DefaultSetupGridView()
        {
            if (_GridView != null)
            {
                #region Установка свойств
                // Only the designer's columns are shown; each column takes its data through
                // DataPropertyName.
                _GridView.AutoGenerateColumns = false;
                _GridView.AllowDrop = false;
                _GridView.AllowUserToAddRows = false;
                _GridView.AllowUserToDeleteRows = false;
                _GridView.AllowUserToResizeRows = false;
                _GridView.MultiSelect = false;
                _GridView.ReadOnly = true;
                _GridView.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // A new bold Font is built from the current family and size because the style's
                // font cannot be changed in place.
                _GridView.RowHeadersDefaultCellStyle.Font =
                    new Font(_GridView.RowHeadersDefaultCellStyle.Font.FontFamily,
                                         _GridView.RowHeadersDefaultCellStyle.Font.Size,
                                         FontStyle.Bold);
                _GridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // The two colours alternate by row. Without colouring, both row kinds get the
                // system control colour.
                if (RowCollorered)
                {
                    _GridView.RowsDefaultCellStyle.BackColor = _RowFirstColor;
                    _GridView.AlternatingRowsDefaultCellStyle.BackColor = _RowSecondColor;
                }
                else
                {
                    _GridView.RowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                    _GridView.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                }
                if (!_FreeSortableColumns)
                {
                    _GridView.AllowUserToOrderColumns = false;
                    // Only bound columns (with a non-blank DataPropertyName) become programmatic;
                    // unbound columns keep their sort mode.
                    foreach (DataGridViewColumn arg in _GridView.Columns)
                        if (arg.DataPropertyName.Trim().Length > 0)
                            arg.SortMode = DataGridViewColumnSortMode.Programmatic;
                }
                #endregion

                #region Контексное меню
                // The menu is rebuilt here as well, so a ContextMenuData set before the grid still
                // reaches it.
                if (_ContextMenuData != null)
                    OnChangeContextMenuData();

                #endregion

            }
        }

        /// <summary>
        /// сортировка данных по определенному полю по OrderCode а-ля order by
        /// </summary>
        /// <param name="OrderCode">OrderCode по которому сортировать</param>
        /// <param name="sortDirection">направление сортировки</param>
        public void SortOrder(string OrderCode, ListSortDirection sortDirection = ListSortDirection.Ascending)
        {
            //Ищим колонку с выбранньм DataProperty
            DataGridViewColumn Col = null;
            // The column is matched case-insensitively on DataPropertyName, so "name" finds a
            // column bound to "Name". The loop does not stop at a match, so the last matching
            // column wins.
            foreach (DataGridViewColumn Column in _GridView.Columns)
                if (Column.DataPropertyName.ToUpper() == OrderCode.ToUpper())
                    Col = Column;

            // With no matching column, nothing is sorted and OrderCodeApply keeps its previous
            // value, yet ExcuteFinished is still raised.
            if (Col != null)
            {
                //Устанавливаем код сортировки
                OrderCodeApply = OrderCode;
                //Сортируем колонку по выбранному направлению
                _GridView.Sort(Col, sortDirection);
            }

            if (ExcuteFinished != null)
                ExcuteFinished(this, new EventArgs());
        }

        /// <summary>
        /// запрос изменить условия выборки данных, и изменить их
        /// </summary>
        public bool NeedTermsChanged()
        {
            // Shows the term editor through EditSelectTerms and returns true when the user
            // accepted the edit.
            if (!isInitialize)
            {
                UsersLog.WriteLog(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
                throw new Exception(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
            }

            // Without terms, whether from CreateSelectTerms or SetTerms, the editor is not shown
            // and no load happens here.
            if (terms == null || EditSelectTerms == null)
                return false;

            GetSelectTermsDataAdapterEventArgs e = new GetSelectTermsDataAdapterEventArgs(terms);
            EditSelectTerms(this, e);

            // Accepted terms replace the stored ones and trigger a reload for the remembered
            // master row.
            if (!e.Cancel)
            {
                terms = e.Terms;
                ProcessSelectData(masterViewRow);
            }

            // Raised whether the edit was accepted or cancelled.
            if (ExcuteFinished != null)
                ExcuteFinished(this, new EventArgs());

            return !e.Cancel;
        }

        /// <summary>
        /// Вернем данные о строке таблицы выбранной в Гриде
        /// </summary>
        public DATA_TABLEROW_TYPE GetCurrentRow<DATA_TABLEROW_TYPE>()
            where DATA_TABLEROW_TYPE: System.Data.DataRow
        {
            // Returns null for a missing or empty grid; with no current row, the first row is
            // used.
            if (_GridView == null || _GridView.Rows.Count == 0)
                return
                    default(DATA_TABLEROW_TYPE);

            DataGridViewRow Row =
                (_GridView.CurrentRow) ??
                _GridView.Rows[0];

            // This method expects DataRowView items: the cast throws for other bound items. When
            // the row is not of the requested type, as gives null.
            return ((System.Data.DataRowView)Row.DataBoundItem).Row as DATA_TABLEROW_TYPE;
        }

        /// <summary>
        /// Вернем данные о строке таблицы указанной в строке грида
        /// </summary>
        public DATA_TABLEROW_TYPE GetDataRow<DATA_TABLEROW_TYPE>(DataGridViewRow gridRow)
                        where DATA_TABLEROW_TYPE : System.Data.DataRow
        {
            // Accepts both DataRow and DataRowView bound items; a null row, or any other item,
            // gives null.
            if (gridRow == null)
                return
                    default(DATA_TABLEROW_TYPE);

            System.Data.DataRow ResultRow =
                gridRow.DataBoundItem as System.Data.DataRow;

            if (ResultRow == null)
            {
                System.Data.DataRowView dataRow =
                    gridRow.DataBoundItem as System.Data.DataRowView;

                if (dataRow != null)
                    ResultRow = dataRow.Row;
            }

            // A direct cast, unlike GetCurrentRow's as: a row of another DataRow type throws
            // InvalidCastException.
            return
                (DATA_TABLEROW_TYPE)ResultRow;
        }

        /// <summary>
        /// Устанавливаем указанную запись таблицы как текущая в Гриде
        /// </summary>
        public void SetCurrentRow(System.Data.DataRow row)
        {
            if (_GridView == null)
                return;

            // Rows are compared by ItemArray values element by element, not by reference. A row
            // from the handler's table therefore matches the merged copy shown in the grid. Each
            // match moves the current cell, so with duplicates the last match ends current.
            _GridView.Rows.OfType<DataGridViewRow>()
                .ToList()
                .ForEach(x =>
                {
                    System.Data.DataRow DbRow =
                        GetDataRow<System.Data.DataRow>(x);

                    if (DbRow != null && DbRow.ItemArray.SequenceEqual(row.ItemArray))
                    {
                        // The current column is kept. With no current cell, nothing moves. With
                        // full-row selection, the move also selects the row and can raise
                        // SelectedRow.
                        if (_GridView.CurrentCell != null)
                            _GridView.CurrentCell =
                                _GridView[_GridView.CurrentCell.ColumnIndex, x.Index];
                    }
                }
                );
        }

        /// <summary>
        /// Устанавливаем указанную запись таблицы как текущая в Гриде по указанному значению
        /// </summary>
        public void SetCurrentRow(string ParamName,
                                  TBaseParameter value)
        {
            // Returns when there is no value, when IsValue reports that the parameter holds none,
            // or when there is no column name.
            if (value == null ||
                !value.IsValue ||
                ParamName == null)
                return;

            // Builds a DataTable.Select filter on the cached table, doubling single quotes: column
            // Name with value it's gives Name = 'it''s'. The column name is inserted as it is.
            System.Data.DataRow[] DataRows =
                dataTable.Select(
                    string.Format("{0} = '{1}'",
                    ParamName,
                    Convert.ToString(value.SqlValueObj).Replace("'", "''")));

            // Only the first matching row is made current.
            if (DataRows != null && DataRows.Length > 0)
                SetCurrentRow(DataRows[0]);
        }

        #endregion

        #region Диспетчер событий и их обработчики

        #region Обработчик двойного клика в DataGridView

        /// <summary>
        /// RowIndex -1 is a header double-click and is ignored.
        /// </summary>
        private void _dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // The handler gets the stored terms and the grid's current row, with the grid as
            // sender.
            GetDataProcessParams e1 =
                new GetDataProcessParams(terms, GetCurrentRow<System.Data.DataRow>());
            if (DoubleClickRow != null)
                DoubleClickRow(sender, e1);
        }
        #endregion

        /// <summary>
        /// информация о реализованом гриде данных
        /// </summary>
        [Browsable(false)]
        public string StatusGridInfo
        {
            get
            {
                return
                    GetStatusGridInfo();
            }
        }

        /// <summary>
        /// Builds text such as Выбрано 25 записей! Сортировка по "Имя". The count comes from the
        /// cached table. The sort part appears only when the grid's sorted column matches
        /// OrderCodeApply by DataPropertyName or HeaderText, ignoring case.
        /// </summary>
        private string GetStatusGridInfo()
        {
            string ReturnValue = string.Empty;
            if (dataTable == null)
                return ReturnValue;

            string OrderHeaderText = string.Empty;
            #region Получим заголовок первой колонки
            if (_GridView != null)
            {
                if (_GridView.SortedColumn != null)
                {
                    // A DataPropertyName match shows the header text, or the property name when
                    // the header is empty; a HeaderText match shows the header text.
                    if (_GridView.SortedColumn.DataPropertyName.ToUpper() == OrderCodeApply.ToUpper())
                        OrderHeaderText = !string.IsNullOrEmpty(_GridView.SortedColumn.HeaderText)
                            ? _GridView.SortedColumn.HeaderText
                            : _GridView.SortedColumn.DataPropertyName;
                    else if (_GridView.SortedColumn.HeaderText.ToUpper() == OrderCodeApply.ToUpper())
                        OrderHeaderText = !string.IsNullOrEmpty(_GridView.SortedColumn.HeaderText)
                            ? _GridView.SortedColumn.HeaderText : "";
                }
            }
            #endregion

            ReturnValue = string.Format("Выбрано {0} записей!", dataTable.Rows.Count) +
                (!String.IsNullOrEmpty(OrderCodeApply) && !String.IsNullOrEmpty(OrderHeaderText)
                    ? " " + string.Format("Сортировка по \"{0}\"", OrderHeaderText)
                    : "");

            return ReturnValue;
        }

        /// <summary>
        /// Runs after a header click. It records the sorted column's DataPropertyName, or its
        /// header when there is none, in OrderCodeApply for the status text; OrderCode is not
        /// changed, so a reload reapplies the initial sort.
        /// </summary>
        private void ChangeUserOrder(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_GridView != null && e.ColumnIndex >= 0 && _GridView.SortedColumn != null)
            {
                if (_GridView.SortedColumn != null)
                    if (!string.IsNullOrEmpty(_GridView.SortedColumn.DataPropertyName) )
                        OrderCodeApply = _GridView.SortedColumn.DataPropertyName;
                    else 
                        OrderCodeApply = _GridView.SortedColumn.HeaderText;
            }

            if (ExcuteFinished != null)
                    ExcuteFinished(this, new EventArgs());
        }

        #region Обработка выделения записи и проверка штта DataGridView

        /// <summary>
        /// Обработка смены DataGridView
        /// </summary>
        private void _CheckChangedGridView(DataGridView newValue)
        {
            // The handler on the previous grid is removed when the grid is cleared or replaced by
            // a different instance.
            if (newValue == null && _GridView != null ||
                newValue != null && _GridView != null && !object.ReferenceEquals(_GridView, newValue))
            {
                _GridView.RowStateChanged -= new DataGridViewRowStateChangedEventHandler(OnRowStateChanged);
            }

            _GridView = newValue;
            if (_GridView != null)
            {
                _GridView.RowStateChanged += new DataGridViewRowStateChangedEventHandler(OnRowStateChanged);

                // Defaults are applied as soon as a grid is assigned, before InitializeAdapter.
                if (_IsDefaultSetupDataGridView)
                    _DefaultSetupGridView();
            }
        }

        /// <summary>
        /// обработка события смены строки
        /// </summary>
        private void OnRowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Reacts only to changes in the Selected state. The row is looked up again by index,
            // and its data row is sent along for detail adapters.
            if (SelectedRow != null && _GridView != null && e.StateChanged == DataGridViewElementStates.Selected)
                SelectedRow(this,
                            new MasterCurrentRowParams(_GridView.Rows[e.Row.Index],
                                                       GetDataRow<System.Data.DataRow>(_GridView.Rows[e.Row.Index])));
        }

        /// <summary>
        /// обработка события смены строки
        /// </summary>
        private void OnTransferToCurrentRow(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedRow != null && _GridView != null)
                SelectedRow(this,
                            new MasterCurrentRowParams(_GridView.Rows[e.RowIndex],
                                                       GetDataRow<System.Data.DataRow>(_GridView.Rows[e.RowIndex])));
        }

        #endregion

        #region Обработка смены Мастер-адаптера и выделения записи в нем

        /// <summary>
        /// Обработка смены Мастер-адаптера
        /// </summary>
        private void OnConnectToMasterAdapter(BrowseDataAdapter newValue)
        {
            // The handler on the previous master is removed when the master is cleared or replaced
            // by a different instance.
            if (newValue == null && _MasterAdapter != null ||
                newValue != null && _MasterAdapter != null && !object.ReferenceEquals(_MasterAdapter, newValue))
            {
                _MasterAdapter.SelectedRow -= new EventHandler<MasterCurrentRowParams>(OnChangeInMasterAdapter);
            }

            _MasterAdapter = newValue;

            if (_MasterAdapter != null)
                _MasterAdapter.SelectedRow += new EventHandler<MasterCurrentRowParams>(OnChangeInMasterAdapter);
        }

        /// <summary>
        /// Обработчик события смены строки в мастер-адаптере
        /// </summary>
        private void OnChangeInMasterAdapter(object sender,
                                             MasterCurrentRowParams e)
        {
            // Selections are ignored until both adapters are initialized. The master's grid row is
            // passed on, and ProcessSelectData remembers it for Refresh.
            if (MasterDataAdapter != null && MasterDataAdapter.IsInitialize && IsInitialize)
                ProcessSelectData(e.GridViewRow);
        }

        #endregion

        #region обработка событий создания контекстного меню
        /// <summary>
        /// создаём контекстное меню грида из пользовательских пунктов
        /// </summary>
        private void OnChangeContextMenuData()
        {
            // Each call builds a new ContextMenuStrip from the items, sets every item to show
            // image and text, and replaces the grid's menu.
            if (_ContextMenuData != null && _GridView != null)
            {
                ContextMenuStrip ContextMenu = new ContextMenuStrip();
                ContextMenu.Items.AddRange(_ContextMenuData.Items.GetContextMenu());

                foreach (ToolStripItem Item in ContextMenu.Items)
                    Item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

                _GridView.ContextMenuStrip = ContextMenu;
            }
        }
        #endregion

        #endregion

        #region Функции поиска записи и получения данных

        /// <summary>
        /// поиск записи в колонке первой выбранной по заданному значению
        /// найдет первую найденную запись
        /// </summary>
        /// <param name="Value">Значение, по которому осуществляем поиск</param>
        public void Find(object Value)
        {
            // Searches in the first selected column, so nothing happens unless the grid has a
            // column selected.
            if (!isInitialize)
            {
                UsersLog.WriteLog(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
                throw new Exception(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
            }

            #region Проверка возможности определения данных
            if (dataTable == null) return;
            if (BrowseDataGridView == null) return;
            DataGridViewSelectedColumnCollection Columns = BrowseDataGridView.SelectedColumns;
            if (Columns == null || Columns.Count == 0) return;
            #endregion
            
            Find(new FindParamInColumnEventArgs()
                     {
                         DataProperty = Columns[0].DataPropertyName,
                         Vaue = Value
                     });
        }

        /// <summary>
        /// поиск записи в колонке первой выбранной по заданному значению
        /// найдет первую найденную запись
        /// </summary>
        public void Find(FindParamInColumnEventArgs e)
        {
            if (!isInitialize)
            {
                UsersLog.WriteLog(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
                throw new Exception(string.Format("Адаптер не инициализирован!! {0}", this.GetType().ToString()));
            }

            #region Проверка возможности определения данных
            if (dataTable == null) return;
            if (BrowseDataGridView == null) return;
            // A null value returns without moving the selection.
            if (e.Vaue == null) return;
            #endregion

            try
            {
                //Устанавливаем текущую запись
                TString TempTName = new TString();
                // The value is wrapped in a TString so it can go through the parameter overload of
                // SetCurrentRow.
                TempTName.SqlValueObj = e.Vaue;
                SetCurrentRow(e.DataProperty, TempTName);
                
                //Получим строку выбранную
                DataGridViewSelectedRowCollection Rows = BrowseDataGridView.SelectedRows;
                // e.ReturnValue is the data row behind the selected row, whether the grid binds
                // DataRow or DataRowView items.
                if (Rows != null && Rows.Count > 0)
                    e.ReturnValue = GetDataRow<System.Data.DataRow>(Rows[0]);
            }
            catch (System.Exception exx)
            {
                UsersLog.WriteLog(exx);
                throw;
            }

        }

        #endregion

        #region Методы прямого воздействия на адаптер
        /// <summary>
        /// Установка условий выборки
        /// </summary>
        public void SetTerms(object Terms)
        {
            // Stores the terms without reloading; call Refresh afterwards to load with them.
            terms = Terms;
        }

        /// <summary>
        /// возвращаем копию условий селекта
        /// </summary>
        public object GetCurrentTerms
        {
            // Returns a clone, so callers can change it without touching the adapter's terms.
            get { return (terms as TermsBase).Clone(); }
        }
        #endregion

        #region Компоненты

        /// <summary>
        /// Disposes the component container before the base Component cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
