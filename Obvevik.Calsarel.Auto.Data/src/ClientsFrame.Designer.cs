namespace Obvevik.Calsarel.Auto.Data
{
    partial class ClientsFrame
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browseDataPanel = new Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter = new Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter(this.components);
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.clientDataset = new Obvevik.Calsarel.Auto.Data.ClientDataset();
            this.contextMenuData = new Welvovel.Core.Forms.Components.ContextMenuData(this.components);
            this.mnuInsert = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdInsert = new Welvovel.Core.Forms.Components.Command(this.components);
            this.mnuUpdate = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdUpdate = new Welvovel.Core.Forms.Components.Command(this.components);
            this.mnuDelete = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdDelete = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem1 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.mnuView = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdView = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem2 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.mnuPrice = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdPrice = new Welvovel.Core.Forms.Components.Command(this.components);
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.flagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateCodeExtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fullNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel);
            this.BaseFramePanel.Margin = new System.Windows.Forms.Padding(4);
            this.BaseFramePanel.Size = new System.Drawing.Size(822, 365);
            // 
            // browseDataPanel
            // 
            this.browseDataPanel.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Flat;
            this.browseDataPanel.CaptionImage = null;
            this.browseDataPanel.CaptionText = "Заголовок";
            this.browseDataPanel.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.CaptionTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.browseDataPanel.DataAdapter = this.browseDataAdapter;
            this.browseDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel.InformationText = "Информация";
            this.browseDataPanel.InformationTextAutoGenerate = false;
            this.browseDataPanel.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.InformationTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.browseDataPanel.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel.Margin = new System.Windows.Forms.Padding(4);
            this.browseDataPanel.Name = "browseDataPanel";
            this.browseDataPanel.ShowSystemButtons = true;
            this.browseDataPanel.ShowSystemButtonsColumns = true;
            this.browseDataPanel.ShowSystemButtonsFind = false;
            this.browseDataPanel.ShowSystemButtonsRefresh = true;
            this.browseDataPanel.ShowSystemButtonsSave = false;
            this.browseDataPanel.ShowSystemButtonsSortOrder = true;
            this.browseDataPanel.ShowSystemButtonsTerms = true;
            this.browseDataPanel.Size = new System.Drawing.Size(822, 30);
            this.browseDataPanel.TabIndex = 0;
            this.browseDataPanel.UserContextMenuData = this.contextMenuData;
            this.browseDataPanel.UserContextMenuStrip = null;
            // 
            // browseDataAdapter
            // 
            this.browseDataAdapter.BrowseDataGridView = this.dataGridView;
            this.browseDataAdapter.ContextMenuData = this.contextMenuData;
            this.browseDataAdapter.FreeSortableColumns = true;
            this.browseDataAdapter.IndexColumns = "Id";
            this.browseDataAdapter.IsDefaultSetupDataGridView = true;
            this.browseDataAdapter.IsEditedTermsOnInit = false;
            this.browseDataAdapter.MasterDataAdapter = null;
            this.browseDataAdapter.RowCollorered = true;
            this.browseDataAdapter.RowFirstColor = System.Drawing.Color.Azure;
            this.browseDataAdapter.RowSecondColor = System.Drawing.Color.White;
            this.browseDataAdapter.CreateSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.CreatedSelectTermsDataAdapterEventArgs>(this.browseDataAdapter_CreateSelectTerms);
            this.browseDataAdapter.EditSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectTermsDataAdapterEventArgs>(this.browseDataAdapter_EditSelectTerms);
            this.browseDataAdapter.SelectData += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs>(this.browseDataAdapter_SelectData);
            this.browseDataAdapter.DoubleClickRow += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetDataProcessParams>(this.browseDataAdapter_DoubleClickRow);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusDataGridViewTextBoxColumn,
            this.flagDataGridViewTextBoxColumn,
            this.codeDataGridViewTextBoxColumn,
            this.orderingDataGridViewTextBoxColumn,
            this.stateCodeDataGridViewTextBoxColumn,
            this.stateCodeExtDataGridViewTextBoxColumn,
            this.shortNameDataGridViewTextBoxColumn,
            this.phoneNumberDataGridViewTextBoxColumn,
            this.bankInfoDataGridViewTextBoxColumn,
            this.fullNameDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn});
            this.dataGridView.DataMember = "Client";
            this.dataGridView.DataSource = this.clientDataset;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 30);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(822, 335);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            this.dataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dataGridView_CellToolTipTextNeeded);
            // 
            // clientDataset
            // 
            this.clientDataset.DataSetName = "ClientDataset";
            this.clientDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuData
            // 
            this.contextMenuData.Items.AddRange(new Welvovel.Core.Forms.Components.ContextMenuItem[] {
            this.mnuInsert,
            this.mnuUpdate,
            this.mnuDelete,
            this.contextMenuItem1,
            this.mnuView,
            this.contextMenuItem2,
            this.mnuPrice});
            // 
            // mnuInsert
            // 
            this.mnuInsert.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuInsert.AutoSize = true;
            this.mnuInsert.AutoToolTip = false;
            this.mnuInsert.BackColor = System.Drawing.Color.Empty;
            this.mnuInsert.BackgroundImage = null;
            this.mnuInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuInsert.Code = "mnuInsert";
            this.mnuInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuInsert.Enabled = true;
            this.mnuInsert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuInsert.ForeColor = System.Drawing.Color.Empty;
            this.mnuInsert.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.add22;
            this.mnuInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuInsert.ImageIndex = 0;
            this.mnuInsert.ImageKey = null;
            this.mnuInsert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuInsert.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.CommandMenuItem;
            this.mnuInsert.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuInsert.ShortcutKeysText = null;
            this.mnuInsert.ShortcutKeysVisible = false;
            this.mnuInsert.Size = new System.Drawing.Size(0, 0);
            this.mnuInsert.Tag = null;
            this.mnuInsert.Text = "Добавить";
            this.mnuInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuInsert.ToolTipText = null;
            this.mnuInsert.UserCommand = this.cmdInsert;
            this.mnuInsert.Visible = true;
            // 
            // cmdInsert
            // 
            this.cmdInsert.Code = "cmdInsert";
            this.cmdInsert.IsChecked = false;
            this.cmdInsert.IsEnabled = true;
            this.cmdInsert.IsReadOnly = false;
            this.cmdInsert.IsVisible = true;
            this.cmdInsert.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdInsert_ProcessCommand);
            // 
            // mnuUpdate
            // 
            this.mnuUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuUpdate.AutoSize = true;
            this.mnuUpdate.AutoToolTip = false;
            this.mnuUpdate.BackColor = System.Drawing.Color.Empty;
            this.mnuUpdate.BackgroundImage = null;
            this.mnuUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuUpdate.Code = "mnuUpdate";
            this.mnuUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuUpdate.Enabled = true;
            this.mnuUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuUpdate.ForeColor = System.Drawing.Color.Empty;
            this.mnuUpdate.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.contract;
            this.mnuUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuUpdate.ImageIndex = 0;
            this.mnuUpdate.ImageKey = null;
            this.mnuUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuUpdate.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.CommandMenuItem;
            this.mnuUpdate.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuUpdate.ShortcutKeysText = null;
            this.mnuUpdate.ShortcutKeysVisible = false;
            this.mnuUpdate.Size = new System.Drawing.Size(0, 0);
            this.mnuUpdate.Tag = null;
            this.mnuUpdate.Text = "Изменить";
            this.mnuUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuUpdate.ToolTipText = null;
            this.mnuUpdate.UserCommand = this.cmdUpdate;
            this.mnuUpdate.Visible = true;
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Code = "cmdUpdate";
            this.cmdUpdate.IsChecked = false;
            this.cmdUpdate.IsEnabled = true;
            this.cmdUpdate.IsReadOnly = false;
            this.cmdUpdate.IsVisible = true;
            this.cmdUpdate.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdUpdate_UpdateCommand);
            this.cmdUpdate.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdUpdate_ProcessCommand);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuDelete.AutoSize = true;
            this.mnuDelete.AutoToolTip = false;
            this.mnuDelete.BackColor = System.Drawing.Color.Empty;
            this.mnuDelete.BackgroundImage = null;
            this.mnuDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuDelete.Code = "mnuDelete";
            this.mnuDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuDelete.Enabled = true;
            this.mnuDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuDelete.ForeColor = System.Drawing.Color.Empty;
            this.mnuDelete.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.delete2;
            this.mnuDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuDelete.ImageIndex = 0;
            this.mnuDelete.ImageKey = null;
            this.mnuDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuDelete.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.CommandMenuItem;
            this.mnuDelete.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuDelete.ShortcutKeysText = null;
            this.mnuDelete.ShortcutKeysVisible = false;
            this.mnuDelete.Size = new System.Drawing.Size(0, 0);
            this.mnuDelete.Tag = null;
            this.mnuDelete.Text = "Удалить";
            this.mnuDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuDelete.ToolTipText = null;
            this.mnuDelete.UserCommand = this.cmdDelete;
            this.mnuDelete.Visible = true;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Code = "cmdDelete";
            this.cmdDelete.IsChecked = false;
            this.cmdDelete.IsEnabled = true;
            this.cmdDelete.IsReadOnly = false;
            this.cmdDelete.IsVisible = true;
            this.cmdDelete.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdDelete_UpdateCommand);
            this.cmdDelete.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdDelete_ProcessCommand);
            // 
            // contextMenuItem1
            // 
            this.contextMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem1.AutoSize = true;
            this.contextMenuItem1.AutoToolTip = false;
            this.contextMenuItem1.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem1.BackgroundImage = null;
            this.contextMenuItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem1.Code = "contextMenuItem1";
            this.contextMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem1.Enabled = true;
            this.contextMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem1.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem1.Image = null;
            this.contextMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ImageIndex = 0;
            this.contextMenuItem1.ImageKey = null;
            this.contextMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem1.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Separator;
            this.contextMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem1.ShortcutKeysText = null;
            this.contextMenuItem1.ShortcutKeysVisible = false;
            this.contextMenuItem1.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem1.Tag = null;
            this.contextMenuItem1.Text = "";
            this.contextMenuItem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ToolTipText = null;
            this.contextMenuItem1.UserCommand = null;
            this.contextMenuItem1.Visible = true;
            // 
            // mnuView
            // 
            this.mnuView.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuView.AutoSize = true;
            this.mnuView.AutoToolTip = false;
            this.mnuView.BackColor = System.Drawing.Color.Empty;
            this.mnuView.BackgroundImage = null;
            this.mnuView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuView.Code = "mnuView";
            this.mnuView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuView.Enabled = true;
            this.mnuView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuView.ForeColor = System.Drawing.Color.Empty;
            this.mnuView.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.view;
            this.mnuView.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuView.ImageIndex = 0;
            this.mnuView.ImageKey = null;
            this.mnuView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuView.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.CommandMenuItem;
            this.mnuView.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuView.ShortcutKeysText = null;
            this.mnuView.ShortcutKeysVisible = false;
            this.mnuView.Size = new System.Drawing.Size(0, 0);
            this.mnuView.Tag = null;
            this.mnuView.Text = "Просмотр";
            this.mnuView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuView.ToolTipText = null;
            this.mnuView.UserCommand = this.cmdView;
            this.mnuView.Visible = true;
            // 
            // cmdView
            // 
            this.cmdView.Code = "cmdView";
            this.cmdView.IsChecked = false;
            this.cmdView.IsEnabled = true;
            this.cmdView.IsReadOnly = false;
            this.cmdView.IsVisible = true;
            this.cmdView.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdView_UpdateCommand);
            this.cmdView.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdView_ProcessCommand);
            // 
            // contextMenuItem2
            // 
            this.contextMenuItem2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem2.AutoSize = true;
            this.contextMenuItem2.AutoToolTip = false;
            this.contextMenuItem2.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem2.BackgroundImage = null;
            this.contextMenuItem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem2.Code = "contextMenuItem2";
            this.contextMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem2.Enabled = true;
            this.contextMenuItem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem2.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem2.Image = null;
            this.contextMenuItem2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ImageIndex = 0;
            this.contextMenuItem2.ImageKey = null;
            this.contextMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem2.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Separator;
            this.contextMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem2.ShortcutKeysText = null;
            this.contextMenuItem2.ShortcutKeysVisible = false;
            this.contextMenuItem2.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem2.Tag = null;
            this.contextMenuItem2.Text = "";
            this.contextMenuItem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ToolTipText = null;
            this.contextMenuItem2.UserCommand = null;
            this.contextMenuItem2.Visible = true;
            // 
            // mnuPrice
            // 
            this.mnuPrice.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuPrice.AutoSize = true;
            this.mnuPrice.AutoToolTip = false;
            this.mnuPrice.BackColor = System.Drawing.Color.Empty;
            this.mnuPrice.BackgroundImage = null;
            this.mnuPrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuPrice.Code = "mnuPrice";
            this.mnuPrice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuPrice.Enabled = true;
            this.mnuPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuPrice.ForeColor = System.Drawing.Color.Empty;
            this.mnuPrice.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.history_write_32;
            this.mnuPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuPrice.ImageIndex = 0;
            this.mnuPrice.ImageKey = null;
            this.mnuPrice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuPrice.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.CommandMenuItem;
            this.mnuPrice.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuPrice.ShortcutKeysText = null;
            this.mnuPrice.ShortcutKeysVisible = false;
            this.mnuPrice.Size = new System.Drawing.Size(0, 0);
            this.mnuPrice.Tag = null;
            this.mnuPrice.Text = "Цена груза";
            this.mnuPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuPrice.ToolTipText = "Варьирование цены в зависимости от груза";
            this.mnuPrice.UserCommand = this.cmdPrice;
            this.mnuPrice.Visible = true;
            // 
            // cmdPrice
            // 
            this.cmdPrice.Code = "cmdPrice";
            this.cmdPrice.IsChecked = false;
            this.cmdPrice.IsEnabled = true;
            this.cmdPrice.IsReadOnly = false;
            this.cmdPrice.IsVisible = true;
            this.cmdPrice.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdPrice_UpdateCommand);
            this.cmdPrice.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdPrice_ProcessCommand);
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Состояние";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.statusDataGridViewTextBoxColumn.Width = 24;
            // 
            // flagDataGridViewTextBoxColumn
            // 
            this.flagDataGridViewTextBoxColumn.DataPropertyName = "Flag";
            this.flagDataGridViewTextBoxColumn.HeaderText = "Тип";
            this.flagDataGridViewTextBoxColumn.Name = "flagDataGridViewTextBoxColumn";
            this.flagDataGridViewTextBoxColumn.ReadOnly = true;
            this.flagDataGridViewTextBoxColumn.Width = 40;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Код";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // orderingDataGridViewTextBoxColumn
            // 
            this.orderingDataGridViewTextBoxColumn.DataPropertyName = "Ordering";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.orderingDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.orderingDataGridViewTextBoxColumn.HeaderText = "Приоритет";
            this.orderingDataGridViewTextBoxColumn.Name = "orderingDataGridViewTextBoxColumn";
            this.orderingDataGridViewTextBoxColumn.ReadOnly = true;
            this.orderingDataGridViewTextBoxColumn.Visible = false;
            this.orderingDataGridViewTextBoxColumn.Width = 50;
            // 
            // stateCodeDataGridViewTextBoxColumn
            // 
            this.stateCodeDataGridViewTextBoxColumn.DataPropertyName = "StateCode";
            this.stateCodeDataGridViewTextBoxColumn.HeaderText = "ИНН";
            this.stateCodeDataGridViewTextBoxColumn.Name = "stateCodeDataGridViewTextBoxColumn";
            this.stateCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stateCodeExtDataGridViewTextBoxColumn
            // 
            this.stateCodeExtDataGridViewTextBoxColumn.DataPropertyName = "StateCodeExt";
            this.stateCodeExtDataGridViewTextBoxColumn.HeaderText = "КПП";
            this.stateCodeExtDataGridViewTextBoxColumn.Name = "stateCodeExtDataGridViewTextBoxColumn";
            this.stateCodeExtDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // shortNameDataGridViewTextBoxColumn
            // 
            this.shortNameDataGridViewTextBoxColumn.DataPropertyName = "ShortName";
            this.shortNameDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.shortNameDataGridViewTextBoxColumn.Name = "shortNameDataGridViewTextBoxColumn";
            this.shortNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.shortNameDataGridViewTextBoxColumn.Width = 350;
            // 
            // phoneNumberDataGridViewTextBoxColumn
            // 
            this.phoneNumberDataGridViewTextBoxColumn.DataPropertyName = "PhoneNumber";
            this.phoneNumberDataGridViewTextBoxColumn.HeaderText = "Телефон";
            this.phoneNumberDataGridViewTextBoxColumn.Name = "phoneNumberDataGridViewTextBoxColumn";
            this.phoneNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.phoneNumberDataGridViewTextBoxColumn.Visible = false;
            this.phoneNumberDataGridViewTextBoxColumn.Width = 150;
            // 
            // bankInfoDataGridViewTextBoxColumn
            // 
            this.bankInfoDataGridViewTextBoxColumn.DataPropertyName = "BankInfo";
            this.bankInfoDataGridViewTextBoxColumn.HeaderText = "Реквизиты Банка";
            this.bankInfoDataGridViewTextBoxColumn.Name = "bankInfoDataGridViewTextBoxColumn";
            this.bankInfoDataGridViewTextBoxColumn.ReadOnly = true;
            this.bankInfoDataGridViewTextBoxColumn.Width = 250;
            // 
            // fullNameDataGridViewTextBoxColumn
            // 
            this.fullNameDataGridViewTextBoxColumn.DataPropertyName = "FullName";
            this.fullNameDataGridViewTextBoxColumn.HeaderText = "Полное наименование";
            this.fullNameDataGridViewTextBoxColumn.Name = "fullNameDataGridViewTextBoxColumn";
            this.fullNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.fullNameDataGridViewTextBoxColumn.Visible = false;
            this.fullNameDataGridViewTextBoxColumn.Width = 450;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Адрес";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Visible = false;
            this.addressDataGridViewTextBoxColumn.Width = 450;
            // 
            // ClientsFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(822, 365);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "ClientsFrame";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Справочник предприятий";
            this.UserCommands.Add(this.cmdInsert);
            this.UserCommands.Add(this.cmdUpdate);
            this.UserCommands.Add(this.cmdDelete);
            this.UserCommands.Add(this.cmdView);
            this.UserCommands.Add(this.cmdPrice);
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel;
        private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter;
        private System.Windows.Forms.DataGridView dataGridView;
        private ClientDataset clientDataset;
        private Welvovel.Core.Forms.Components.ContextMenuData contextMenuData;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuInsert;
        private Welvovel.Core.Forms.Components.Command cmdInsert;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuUpdate;
        private Welvovel.Core.Forms.Components.Command cmdUpdate;
        private Welvovel.Core.Forms.Components.Command cmdDelete;
        private Welvovel.Core.Forms.Components.Command cmdView;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuDelete;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem1;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuView;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem2;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuPrice;
        private Welvovel.Core.Forms.Components.Command cmdPrice;
        private System.Windows.Forms.DataGridViewImageColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn flagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderingDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateCodeExtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
    }
}
