/*
 * Shows a header strip with an optional caption image, caption and info labels, and a toolbar
 * whose buttons forward clicks to a BrowseDataAdapter for terms, refresh, find and save, to the
 * adapter's grid for the columns dialog, and to a sort list that re-sorts the adapter. The toolbar
 * is always rebuilt the same way: it is cleared, the fixed system buttons are added in a set
 * order, and then items from the user ContextMenuData and ContextMenuStrip are appended. The
 * visibility flags, the user menus and the order list are stored in fields, and their setters or
 * change events reapply them at once. Sort entries come from OrderList, whose change event refills
 * the combo box and resizes it. The caption image decides where both labels start horizontally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.DataBrowse;
using Welvovel.Core.Forms.Properties;

namespace Welvovel.Core.Forms.Controls
{
    public partial class BrowseDataPanel : UserControl
    {
        #region разное

        /// <summary>
        /// Shared by every designer property below, so they all appear under one category in the
        /// property grid.
        /// </summary>
        private const string PROP_CATEGORY_PARAM = "Параметры компонента";

        #endregion

        #region перечисления режимов

        /// <summary>
        /// Only Gray, Blue, Gyan and Green select a shaded resource image; every alias below equals
        /// Default (0), so SetupInterfaceBackground handles them all in its default branch.
        /// </summary>
        public enum BrowseDataPanelBackgroundStyle
        {
            Default = 0,
            Gray = 1,
            Blue = 2,
            Gyan = 3,
            Green = 4,
            // имена стилей из фреймов; все они означают фон по умолчанию
            None = Default,
            Image = Default,
            Filled = Default,
            Flat = Default,
            ControlText = Default,
            GradientLightLeftUpInRightBottom = Default,
            Solid = Default,
            Normal = Default
        }

        #endregion

        #region кнопки

        /// <summary>
        /// A disabled blank label that is added first and gives the toolbar a leading gap;
        /// CheckVisibleInterfaceButtons never hides it, so it stays even when all system buttons
        /// are off.
        /// </summary>
        private ToolStripLabel _sysmnuFirstLabel = new ToolStripLabel()
        {
            Name = "_sysmnuFirstLabel",
            Text = "  ",
            Enabled = false
        };

        private ToolStripButton _sysmnuTerms = new ToolStripButton()
        {
            Name = "_sysmnuTerms",
            Text = "Условия",
            ToolTipText = "Изменить условия",
            Image = Resources.table2_select,
            DisplayStyle = ToolStripItemDisplayStyle.Image
        };

        private ToolStripButton _sysmnuRefresh = new ToolStripButton()
        {
            Name = "_sysmnuRefresh",
            Text = "Обновить",
            ToolTipText = "Обновить",
            Image = Resources.refresh,
            DisplayStyle = ToolStripItemDisplayStyle.Image
        };

        /// <summary>
        /// Holds BrowseDataAdapterOrderItem objects taken from OrderList; DropDownList lets the
        /// user choose only listed sort orders, never type one.
        /// </summary>
        private ToolStripComboBox _sysmnuOrder = new ToolStripComboBox()
        {
            Name = "_sysmnuOrder",
            DropDownStyle = ComboBoxStyle.DropDownList
        };

        private ToolStripButton _sysmnuFind = new ToolStripButton()
        {
            Name = "_sysmnuFind",
            Text = "Найти",
            ToolTipText = "Найти",
            Image = Resources.find,
            DisplayStyle = ToolStripItemDisplayStyle.Image
        };

        private ToolStripButton _sysmnuColumns = new ToolStripButton()
        {
            Name = "_sysmnuColumns",
            Text = "Заголовки колонок",
            ToolTipText = "Заголовки колонок",
            Image = Resources.shelf,
            DisplayStyle = ToolStripItemDisplayStyle.Image
        };

        private ToolStripButton _sysmnuSave = new ToolStripButton()
        {
            Name = "_sysmnuSave",
            Text = "Сохранить",
            ToolTipText = "Сохранить",
            Image = Resources.floppy_disk,
            DisplayStyle = ToolStripItemDisplayStyle.Image
        };

        /// <summary>
        /// Placed after the system buttons, so it divides them from the user items that
        /// CheckInterfaceUserButtons appends.
        /// </summary>
        private ToolStripSeparator _sysmnuSeparator = new ToolStripSeparator();

        #endregion

        #region видимость кнопок

        /// <summary>
        /// Master switch: when false every system button and the separator are hidden, whatever the
        /// individual flags below hold.
        /// </summary>
        private bool _ShowSystemButtons = true;
        // показать системные кноки
        private bool _ShowSystemButtonsTerms = true;
        // показать системную кнопку : условия
        private bool _ShowSystemButtonsRefresh = true;
        // показать системную кнопку : обновить
        private bool _ShowSystemButtonsColumns = true;
        // показать системную кнопку : изменить колонки
        private bool _ShowSystemButtonsSortOrder = true;
        // показать системную кнопку : сортировка
        private bool _ShowSystemButtonsFind = true;
        // показать системную кнопку : поиск
        private bool _ShowSystemButtonsSave = true; // показать системную кнопку : сохранить

        /// <summary>
        /// Система : кнопки
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Использовать системные кнопки")]
        public bool ShowSystemButtons
        {
            get { return _ShowSystemButtons; }
            set
            {
                // Each visibility setter stores its flag and reapplies all toolbar visibility at
                // once, so the change shows without any rebuild.
                _ShowSystemButtons = value;
                CheckVisibleInterfaceButtons();
            }
        }

        /// <summary>
        /// Система : кнопки / показать кнопку : условия
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Показать кнопку : Условия")]
        public bool ShowSystemButtonsTerms
        {
            get { return _ShowSystemButtonsTerms; }
            set
            {
                _ShowSystemButtonsTerms = value;
                CheckVisibleInterfaceButtons();
            }
        }

        /// <summary>
        /// Система : кнопки / показать кнопку : обновить
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Показать кнопку : Обновить")]
        public bool ShowSystemButtonsRefresh
        {
            get { return _ShowSystemButtonsRefresh; }
            set
            {
                _ShowSystemButtonsRefresh = value;
                CheckVisibleInterfaceButtons();
            }
        }

        /// <summary>
        /// Система : кнопки / показать кнопку : изменить колонки
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Показать кнопку : Изменить колонки")]
        public bool ShowSystemButtonsColumns
        {
            get { return _ShowSystemButtonsColumns; }
            set
            {
                _ShowSystemButtonsColumns = value;
                CheckVisibleInterfaceButtons();
            }
        }

        /// <summary>
        /// Система : кнопки / показать кнопку : сортировка
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Показать кнопку : Сортировка")]
        public bool ShowSystemButtonsSortOrder
        {
            get { return _ShowSystemButtonsSortOrder; }
            set
            {
                _ShowSystemButtonsSortOrder = value;
                CheckVisibleInterfaceButtons();
            }
        }

        /// <summary>
        /// Система : кнопки / показать кнопку : поиск
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Показать кнопку : Поиск")]
        public bool ShowSystemButtonsFind
        {
            get { return _ShowSystemButtonsFind; }
            set
            {
                _ShowSystemButtonsFind = value;
                CheckVisibleInterfaceButtons();
            }
        }

        /// <summary>
        /// Система : кнопки / показать кнопку : сохранить
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Показать кнопку : Сохранить")]
        public bool ShowSystemButtonsSave
        {
            get { return _ShowSystemButtonsSave; }
            set
            {
                _ShowSystemButtonsSave = value;
                CheckVisibleInterfaceButtons();
            }
        }

        #endregion

        #region параметры интерфейса

        /// <summary>
        /// Only read by SetupInterfaceBackground; changing it through the property reapplies the
        /// panel image at once.
        /// </summary>
        private BrowseDataPanelBackgroundStyle _BackgroundStyle = BrowseDataPanelBackgroundStyle.Default;
        // фон компонента
        private ContextMenuStrip _UserContextMenuStrip = null;
        // элементы меню пользователя, перенесённые на панель
        private ToolStripItem[] _UserContextMenuStripItems = null;
        // меню пользователя
        private ContextMenuData _UserContextMenuData = null; // меню пользователя
        /// <summary>
        /// Each toolbar handler reads this field when it is clicked, so an adapter set after
        /// construction is used; while it is null terms, refresh, find and save do nothing.
        /// </summary>
        private BrowseDataAdapter _DataAdapter = null;
        // адаптер к данным
        private BrowseDataAdapterOrder _OrderList = new BrowseDataAdapterOrder();
        // список сортировок
        private bool _InformationTextAutoGenerate = false;
        // автогенерация информации
        private Color _UserContextMenuTextColor = Color.Black; // цвет текста пользовательского меню

        /// <summary>
        /// Интерфейс : фон компонента
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Фон компонента")]
        public BrowseDataPanelBackgroundStyle BackgroundStyle
        {
            get { return _BackgroundStyle; }
            set
            {
                // The new style is applied immediately; with a non-colour style the panel shows
                // the control's BackgroundImage as it is at this moment.
                _BackgroundStyle = value;
                // применим фон
                SetupInterfaceBackground();
            }
        }

        /// <summary>
        /// Быстрое создание Меню в компоненте
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Пользовательское меню")]
        public ContextMenuStrip UserContextMenuStrip
        {
            get { return _UserContextMenuStrip; }
            set
            {
                _UserContextMenuStrip = value;
                // The cached items belong to the previous strip, so they are dropped before the
                // rebuild collects items from the new one.
                _UserContextMenuStripItems = null;
                CheckInterfaceUserButtons();
            }
        }

        /// <summary>
        /// Создание с помощью конструктора
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Пользовательское меню")]
        public ContextMenuData UserContextMenuData
        {
            get { return _UserContextMenuData; }
            set
            {
                // Assigning the menu data rebuilds the toolbar at once, so the generated items
                // appear right after the assignment.
                _UserContextMenuData = value;
                CheckInterfaceUserButtons();
            }
        }

        /// <summary>
        /// The setter only stores the colour; it takes effect on the next toolbar rebuild, when
        /// CheckInterfaceUserButtons paints every user item with it.
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Цвет текста пользовательского меню")]
        public Color UserContextMenuTextColor
        {
            get { return _UserContextMenuTextColor; }
            set { _UserContextMenuTextColor = value; }
        }

        /// <summary>
        /// Интерфейс : Заголовок
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Заголовок")]
        public string CaptionText
        {
            get { return captionText.Text; }
            set { captionText.Text = value; }
        }

        /// <summary>
        /// Интерфейс : Цвет заголовка
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Цвет заголовка")]
        public Color CaptionTextColor
        {
            get { return captionText.ForeColor; }
            set { captionText.ForeColor = value; }
        }

        /// <summary>
        /// Интерфейс : Шрифт заголовка
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Шрифт заголовка")]
        public Font CaptionTextFont
        {
            get { return captionText.Font; }
            set { captionText.Font = value; }
        }

        /// <summary>
        /// Интерфейс : Информация
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Информация")]
        public string InformationText
        {
            // Reads through ShowAutogenerateInfo, so with autogeneration on and a grid of 12 rows
            // it returns "Выбрано : 12 записей" while the label itself still shows its last
            // assigned text; the setter writes the label directly.
            get { return ShowAutogenerateInfo(); }
            set { infoText.Text = value; }
        }

        /// <summary>
        /// Интерфейс : Информация / Автогенерация
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Информация : Автогенерация")]
        public bool InformationTextAutoGenerate
        {
            get { return _InformationTextAutoGenerate; }
            // Only changes what ShowAutogenerateInfo returns; the label is updated on the next
            // refresh or terms click.
            set { _InformationTextAutoGenerate = value; }
        }

        /// <summary>
        /// Интерфейс : Цвет информации
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Цвет информации")]
        public Color InformationTextColor
        {
            get { return infoText.ForeColor; }
            set { infoText.ForeColor = value; }
        }

        /// <summary>
        /// Интерфейс : Шрифт информации
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Шрифт заголовка")]
        public Font InformationTextFont
        {
            get { return infoText.Font; }
            set { infoText.Font = value; }
        }

        /// <summary>
        /// Интерфейс : Заголовок : Изображение
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Заголовок : Изображение")]
        public Image CaptionImage
        {
            get { return captionPicture.Image; }
            set
            {
                // Re-lays out the labels so they start beside the picture or at the left edge,
                // depending on whether the image is null.
                captionPicture.Image = value;
                // применим изображение
                SetupInterfaceCaptionImage();
            }
        }

        /// <summary>
        ///  Интерфейс : Дата Адаптер
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Дата Адаптер")]
        public BrowseDataAdapter DataAdapter
        {
            get { return _DataAdapter; }
            // Storing the adapter triggers no refresh, sort or toolbar change; the sort list,
            // buttons and info text use it on their next event.
            set { _DataAdapter = value; }
        }

        /// <summary>
        /// Список сортировок
        /// </summary>
        [Category(PROP_CATEGORY_PARAM)]
        [Description("Список сортировок")]
        public BrowseDataAdapterOrder OrderList
        {
            // Read-only: the one list made at field initialisation is kept, and callers change its
            // contents so that its ChangeOrderList event refills the sort combo box.
            get { return _OrderList; }
        }

        #endregion

        #region конструктор

        public BrowseDataPanel()
        {
            // Designer controls must exist before the setup steps below, which set their colours,
            // positions and toolbar items.
            InitializeComponent();
            // If a setup step throws, the remaining steps are skipped and the control is still
            // created.
            try
            {
                // начальная настройка интерфейса
                SetupInterfaceDefault();
                SetupInterfaceCaptionImage();
                SetupInterfaceBackground();
                SetupInterfaceButtons();
                // обработаем нажатие кнопки колонок
                _sysmnuColumns.Click += (x, e) => { ShowColumnsVisiblePanel(); };
            }
            catch
            {
            }
        }

        #endregion

        #region методы

        #region Настройка объектов интерфейса

        /// <summary>
        /// Начальная настройка компонента
        /// </summary>
        private void SetupInterfaceDefault()
        {
            // настройка начального интерфейса
            // прозрачнный фон компонентов
            captionText.BackColor = Color.Transparent;
            captionPicture.BackColor = Color.Transparent;
            infoText.BackColor = Color.Transparent;
            // Mono draws a transparent tool strip black; no background image is ever set behind it.
            systemToolbar.BackColor = SystemColors.Control;
            // обновим список сортировки
            OrderList.ChangeOrderList = null;
            // The reset to null leaves this handler as the only one on the list's change event, so
            // every change to the order list refills and resizes the sort combo box.
            _OrderList.ChangeOrderList += (sender, e) => { SetupItemsOrderList(); };
            // обработаем выбор сортировки
            _sysmnuOrder.SelectedIndexChanged += (s, e) =>
            {
                // With an empty list, or a sender that is not a ToolStripComboBox, nothing is
                // sorted, so clearing the list never reaches the adapter.
                if (((s as ToolStripComboBox)?.Items.Count ?? 0) > 0)
                {
                    // The selected entry supplies both the columns and the direction for the
                    // adapter's SortOrder; with no adapter the choice only changes the box.
                    BrowseDataAdapterOrderItem orderItem = (s as ToolStripComboBox).SelectedItem as BrowseDataAdapterOrderItem;
                    if (orderItem != null && DataAdapter != null)
                        DataAdapter.SortOrder(orderItem.OrderColumns, orderItem.Direction);
                }
            };
            // обработаем нажатие кнопки обновить
            _sysmnuRefresh.Click -= null;
            _sysmnuRefresh.Click += (x, e) =>
            {
                if (_DataAdapter != null)
                    _DataAdapter.Refresh();
                // Without autogeneration this writes the label's own text back, so the visible
                // text stays the same.
                infoText.Text = ShowAutogenerateInfo();
            };
            // обработаем нажатие кнопки условия
            _sysmnuTerms.Click -= null;
            _sysmnuTerms.Click += (x, e) =>
            {
                if (_DataAdapter != null)
                    _DataAdapter.ProcessEditTerms();
                infoText.Text = ShowAutogenerateInfo();
            };
            // обработаем нажатие кнопки найти
            _sysmnuFind.Click -= null;
            // Find and save only forward to the adapter; unlike refresh and terms they leave the
            // info label as it is.
            _sysmnuFind.Click += (s, e) =>
            {
                if (_DataAdapter != null)
                    _DataAdapter.ProcessFindValue();
            };
            // обработаем нажатие кнопки сохранить
            _sysmnuSave.Click -= null;
            _sysmnuSave.Click += (s, e) =>
            {
                if (_DataAdapter != null)
                    _DataAdapter.ProcessSaveButtonClick();
            };
        }

        /// <summary>
        /// Настройка кнопок интерфейса
        /// </summary>
        private void SetupInterfaceButtons()
        {
            // Clearing first lets this method run on every rebuild without duplicating buttons;
            // the user items removed here are appended again by CheckInterfaceUserButtons.
            systemToolbar.Items.Clear();
            // кнопки по умолчанию
            systemToolbar.Items.Add(_sysmnuFirstLabel);
            // This order fixes the left-to-right layout: terms, refresh, sort list, find, columns,
            // save, then the separator before the user items.
            systemToolbar.Items.Add(_sysmnuTerms);
            systemToolbar.Items.Add(_sysmnuRefresh);
            systemToolbar.Items.Add(_sysmnuOrder);
            systemToolbar.Items.Add(_sysmnuFind);
            systemToolbar.Items.Add(_sysmnuColumns);
            systemToolbar.Items.Add(_sysmnuSave);
            systemToolbar.Items.Add(_sysmnuSeparator);
            // Mono moves these buttons into the overflow drop-down (drawn empty) before the user commands, which it
            // never overflows: they stay on the toolbar, and commands that don't fit are in the list's context menu.
            foreach (ToolStripItem item in systemToolbar.Items)
                item.Overflow = ToolStripItemOverflow.Never;
            // Mono drops the sort list from the toolbar's controls when the cleared items are added again, so the
            // box stays blank and never opens: it is put back.
            if (_sysmnuOrder.ComboBox.Parent == null)
                systemToolbar.Controls.Add(_sysmnuOrder.ComboBox);
            // выставим видимость
            CheckVisibleInterfaceButtons();
        }

        /// <summary>
        /// Проверка видимости кнопок
        /// </summary>
        private void CheckVisibleInterfaceButtons()
        {
            // выставим видимость
            if (!_ShowSystemButtons)
            {
                // скроем все
                _sysmnuTerms.Visible = _sysmnuRefresh.Visible = _sysmnuOrder.Visible = _sysmnuFind.Visible = _sysmnuColumns.Visible = _sysmnuSave.Visible = _sysmnuSeparator.Visible = _ShowSystemButtons;
            }
            else
            {
                // покажем выборочно
                _sysmnuTerms.Visible = _ShowSystemButtonsTerms;
                // Each button follows its own flag; the blank first label is not touched.
                _sysmnuRefresh.Visible = _ShowSystemButtonsRefresh;
                _sysmnuOrder.Visible = _ShowSystemButtonsSortOrder;
                _sysmnuFind.Visible = _ShowSystemButtonsFind;
                _sysmnuColumns.Visible = _ShowSystemButtonsColumns;
                _sysmnuSave.Visible = _ShowSystemButtonsSave;
                // The separator shows only if at least one of sort, find, columns or save is shown
                // and some user item exists in the strip, the cache or the menu data; for example
                // terms and refresh alone with a user menu leave it hidden.
                _sysmnuSeparator.Visible = (_ShowSystemButtonsSortOrder || _ShowSystemButtonsFind || _ShowSystemButtonsColumns || _ShowSystemButtonsSave) && ((_UserContextMenuStrip != null && (_UserContextMenuStrip.Items.Count > 0 || (_UserContextMenuStripItems?.Length ?? 0) > 0)) || (_UserContextMenuData != null && _UserContextMenuData.Items.Count > 0));
            }
        }

        /// <summary>
        /// Проверка пользовательских кнопок
        /// </summary>
        private void CheckInterfaceUserButtons()
        {
            // перестроим кнопки
            SetupInterfaceButtons();
            // добавим пользователькие кнопки конструктора
            if (_UserContextMenuData != null)
            {
                // создать меню
                var menulist = _UserContextMenuData.Items.GetContextMenu();
                // Each generated item gets the user text colour before it joins the toolbar after
                // the system buttons.
                menulist.ToList().ForEach(x => x.ForeColor = _UserContextMenuTextColor);
                systemToolbar.Items.AddRange(menulist);
            }

            // добавим пользователькие кнопки
            if (_UserContextMenuStrip != null)
            {
                // создать меню
                if (_UserContextMenuStrip.Items.Count > 0)
                    _UserContextMenuStripItems = (_UserContextMenuStripItems ?? new ToolStripItem[0]).Concat(_UserContextMenuStrip.Items.OfType<ToolStripItem>()).ToArray();
                // Items added to the toolbar leave their old ToolStrip, so after the first rebuild
                // the strip is empty; the cached array keeps them for later rebuilds, e.g. three
                // strip items are cached once and re-added every time.
                var contextMenuItemCollection = _UserContextMenuStripItems ?? new ToolStripItem[0];
                contextMenuItemCollection.ToList().ForEach(x => x.ForeColor = _UserContextMenuTextColor);
                // Strip items come after the ContextMenuData items, so the data-driven commands
                // always sit first among user items.
                systemToolbar.Items.AddRange(contextMenuItemCollection);
            }
        }

        /// <summary>
        /// Настройка фона компонента
        /// </summary>
        private void SetupInterfaceBackground()
        {
            // The four coloured styles pick a shaded resource image; with Stretch layout set by
            // the designer it fills the whole panel.
            switch (_BackgroundStyle)
            {
                case BrowseDataPanelBackgroundStyle.Blue:
                    dataPanel.BackgroundImage = Resources.ShadowBlue;
                    break;
                case BrowseDataPanelBackgroundStyle.Gray:
                    dataPanel.BackgroundImage = Resources.ShadowGray;
                    break;
                case BrowseDataPanelBackgroundStyle.Green:
                    dataPanel.BackgroundImage = Resources.ShadowGreen;
                    break;
                case BrowseDataPanelBackgroundStyle.Gyan:
                    dataPanel.BackgroundImage = Resources.ShadowGyan;
                    break;
                default:
                    // Every other value, including all aliases of Default, shows the control's own
                    // BackgroundImage, or no image when that is null.
                    dataPanel.BackgroundImage = BackgroundImage != null ? BackgroundImage : null;
                    break;
            }
        }

        /// <summary>
        /// Настройка иконки заголовка
        /// </summary>
        private void SetupInterfaceCaptionImage()
        {
            // проверим доступность картинки
            if (captionPicture.Image != null)
            {
                captionPicture.Visible = true;
                // With the designer picture at Left 5 and Width 50, both labels start at 65,
                // leaving a 10-pixel gap after the image.
                captionText.Left = captionPicture.Left + captionPicture.Width + 10;
                infoText.Left = captionPicture.Left + captionPicture.Width + 10;
            }
            else
            {
                // Without an image the picture is hidden and both labels move to 10 pixels from
                // the left edge.
                captionPicture.Visible = false;
                captionText.Left = 10;
                infoText.Left = 10;
            }
        }

        /// <summary>
        /// Настройка визульаных объектов
        /// </summary>
        private void SetupItemsOrderList()
        {
            // Items are replaced from the list's current contents, so removed orders disappear and
            // the previous selection is lost.
            _sysmnuOrder.ComboBox.Items.Clear();
            _sysmnuOrder.ComboBox.Items.AddRange(_OrderList.ToArray());
            // At least 5 characters are assumed, so short or empty names still leave the box
            // readable.
            Int32 fontLenght = 5;
            foreach (BrowseDataAdapterOrderItem item in _sysmnuOrder.ComboBox.Items)
                fontLenght = item.OrderName.Trim().Length > fontLenght ? item.OrderName.Trim().Length : fontLenght;
            // Width is the longest trimmed name length times the font size; for 7 characters at
            // 8.25 that is 57.75, rounded to 58 pixels.
            _sysmnuOrder.Width = (Int32)Math.Ceiling(Math.Round(fontLenght * _sysmnuOrder.Font.Size, 0));
        }

        #endregion

        #region Публичные свойства и методы

        /// <summary>
        /// Перезагрузим настройки
        /// </summary>
        public void ReLoadSettings()
        {
            // перенастроим кнопки
            CheckVisibleInterfaceButtons();
            // настроим сортировки
            SetupItemsOrderList();
            // настроим кнопки
            CheckInterfaceUserButtons();
        }

        /// <summary>
        /// Показать окно настройки колонок
        /// </summary>
        private void ShowColumnsVisiblePanel()
        {
            // Needs both an adapter and its grid; otherwise the columns button does nothing.
            if (DataAdapter != null && DataAdapter.BrowseDataGridView != null)
            {
                using (BrowseDataPanelColumnsForm formDialog = new BrowseDataPanelColumnsForm(DataAdapter.BrowseDataGridView.Columns))
                {
                    // The settings are read back after the dialog closes however it was closed, so
                    // rows edited in the dialog are applied.
                    formDialog.ShowDialog();
                    foreach (BrowseDataPanelColumnsDataset.ColumnsTableRow item in formDialog.ColumnsDataset.ColumnsTable.Rows)
                    {
                        // ColumnRealIndex picks the grid column, while ColumnIndex becomes its
                        // display position, so hidden and reordered columns keep their identity.
                        DataAdapter.BrowseDataGridView.Columns[item.ColumnRealIndex].Visible = item.Visible;
                        DataAdapter.BrowseDataGridView.Columns[item.ColumnRealIndex].DisplayIndex = item.ColumnIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Получить автогенерацию информации
        /// </summary>
        /// <returns></returns>
        private String ShowAutogenerateInfo()
        {
            // Only with autogeneration and an adapter grid is a row count built; in every other
            // case the label's current text is returned.
            if (_InformationTextAutoGenerate)
            {
                if (DataAdapter != null && DataAdapter.BrowseDataGridView != null)
                    return $"Выбрано : {DataAdapter.BrowseDataGridView.Rows.Count} записей";
                else
                    return infoText.Text;
            }
            else
                return infoText.Text;
        }

        /// <summary>
        /// Обновить состояние команд
        /// </summary>
        public void UpdateCommandState()
        {
            // With no menu data there are no commands to update and the toolbar is not rebuilt.
            if (_UserContextMenuData != null)
            {
                foreach (ContextMenuItem contextMenuItem in _UserContextMenuData.Items)
                {
                    if (contextMenuItem.UserCommand != null)
                    {
                        // обновим состояние
                        contextMenuItem.UserCommand.UpdateCommandState();
                        // Each command first recomputes its own state, and only then is its
                        // enabled state copied to the menu item. The item's own Visible (set by the
                        // frame) is kept: the item shows only while both it and its command are
                        // visible (ContextMenuItem). The toolbar is then rebuilt so the generated
                        // buttons reflect it.
                        contextMenuItem.Enabled = contextMenuItem.UserCommand.IsEnabled;
                    }
                }
                // The rebuild regenerates the menu-data items, so the toolbar buttons show the
                // enabled states just copied.
                CheckInterfaceUserButtons();
            }
        }

        /// <summary>
        /// Установить текущее состояние сортировки
        /// </summary>
        /// <param name="OrderCode"></param>
        /// <param name="direction"></param>
        public void SetCurrentSortOrder(String OrderCode, ListSortDirection direction)
        {
            // Starting from the current index keeps the selection when no entry has the code; if
            // several match, the last one wins.
            int indexItem = _sysmnuOrder.SelectedIndex;
            foreach (BrowseDataAdapterOrderItem orderitem in _sysmnuOrder.Items)
            {
                if (orderitem.OrderCode == OrderCode)
                    indexItem = _sysmnuOrder.Items.IndexOf(orderitem);
            }
            // Setting a different index raises SelectedIndexChanged, whose handler re-sorts the
            // adapter with the chosen entry's own direction.
            if (indexItem > -1)
                _sysmnuOrder.SelectedIndex = indexItem;
        }

        /// <summary>
        /// Обновить состояние компонента
        /// </summary>
        new public void Refresh()
        {
            // Declared with new, so a call through a Control or UserControl reference runs only
            // this base repaint, not the adapter refresh or the command update below.
            base.Refresh();

            // обновим дата адаптер
            if (DataAdapter != null)
                DataAdapter?.Refresh();

            // обновим состояние команд
            UpdateCommandState();
        }

        #endregion

        #endregion
    }
}
