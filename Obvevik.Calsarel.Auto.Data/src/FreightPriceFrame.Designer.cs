namespace Obvevik.Calsarel.Auto.Data
{
    partial class FreightPriceFrame
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreightPriceFrame));
            this.browseDataPanel = new Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter = new Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.dayDateDataGridViewTextBoxColumn = new Welvovel.Core.Forms.DataBrowse.DataGridViewTDateColumn();
            this.clientFlagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientShortNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freightCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freightNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freightPriceDataset = new FreightPriceDataset();
            this.contextMenuData = new Welvovel.Core.Forms.Components.ContextMenuData(this.components);
            this.mnuInsert = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_Insert = new Welvovel.Core.Forms.Components.Command(this.components);
            this.mnuUpdate = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_Update = new Welvovel.Core.Forms.Components.Command(this.components);
            this.mnuDelete = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_Delete = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem1 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.mnuView = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_View = new Welvovel.Core.Forms.Components.Command(this.components);
            this.cmd_Terms = new Welvovel.Core.Forms.Components.Command(this.components);
            this.cmd_Save = new Welvovel.Core.Forms.Components.Command(this.components);
            this.cmd_Find = new Welvovel.Core.Forms.Components.Command(this.components);
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.freightPriceDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView1);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel);
            this.BaseFramePanel.Size = new System.Drawing.Size(878, 407);
            // 
            // browseDataPanel
            // 
            this.browseDataPanel.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Default;
            this.browseDataPanel.CaptionImage = null;
            this.browseDataPanel.CaptionText = "Заголовок";
            this.browseDataPanel.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.CaptionTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.browseDataPanel.DataAdapter = this.browseDataAdapter;
            this.browseDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel.InformationText = "Информация";
            this.browseDataPanel.InformationTextAutoGenerate = false;
            this.browseDataPanel.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.InformationTextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.browseDataPanel.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel.Name = "browseDataPanel";
            this.browseDataPanel.ShowSystemButtons = true;
            this.browseDataPanel.ShowSystemButtonsColumns = true;
            this.browseDataPanel.ShowSystemButtonsFind = true;
            this.browseDataPanel.ShowSystemButtonsRefresh = true;
            this.browseDataPanel.ShowSystemButtonsSave = true;
            this.browseDataPanel.ShowSystemButtonsSortOrder = true;
            this.browseDataPanel.ShowSystemButtonsTerms = true;
            this.browseDataPanel.Size = new System.Drawing.Size(878, 84);
            this.browseDataPanel.TabIndex = 0;
            this.browseDataPanel.UserContextMenuData = this.contextMenuData;
            this.browseDataPanel.UserContextMenuStrip = null;
            // 
            // browseDataAdapter
            // 
            this.browseDataAdapter.BrowseDataGridView = this.dataGridView1;
            this.browseDataAdapter.ContextMenuData = this.contextMenuData;
            this.browseDataAdapter.FreeSortableColumns = true;
            this.browseDataAdapter.IndexColumns = "Id";
            this.browseDataAdapter.IsDefaultSetupDataGridView = true;
            this.browseDataAdapter.IsEditedTermsOnInit = true;
            this.browseDataAdapter.MasterDataAdapter = null;
            this.browseDataAdapter.RowCollorered = true;
            this.browseDataAdapter.RowFirstColor = System.Drawing.Color.Azure;
            this.browseDataAdapter.RowSecondColor = System.Drawing.Color.White;
            this.browseDataAdapter.CreateSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.CreatedSelectTermsDataAdapterEventArgs>(this.browseDataAdapter_CreateSelectTerms);
            this.browseDataAdapter.EditSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectTermsDataAdapterEventArgs>(this.browseDataAdapter_EditSelectTerms);
            this.browseDataAdapter.SelectData += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs>(this.browseDataAdapter_SelectData);
            this.browseDataAdapter.SelectDataFinished += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs>(this.browseDataAdapter_SelectDataFinished);
            this.browseDataAdapter.DoubleClickRow += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetDataProcessParams>(this.browseDataAdapter_DoubleClickRow);
            this.browseDataAdapter.ExcuteFinished += new System.EventHandler<System.EventArgs>(this.browseDataAdapter_ExcuteFinished);
            this.browseDataAdapter.SavedButtonClick += new System.EventHandler(this.browseDataAdapter_SavedButtonClick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.dayDateDataGridViewTextBoxColumn,
            this.clientFlagDataGridViewTextBoxColumn,
            this.clientShortNameDataGridViewTextBoxColumn,
            this.freightCodeDataGridViewTextBoxColumn,
            this.freightNameDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.changedDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "FreightPrice";
            this.dataGridView1.DataSource = this.freightPriceDataset;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 84);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Azure;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(878, 323);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dataGridView1_CellToolTipTextNeeded);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Состояние";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.statusDataGridViewTextBoxColumn.Width = 20;
            // 
            // dayDateDataGridViewTextBoxColumn
            // 
            this.dayDateDataGridViewTextBoxColumn.DataPropertyName = "DayDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dayDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dayDateDataGridViewTextBoxColumn.HeaderText = "Дата";
            this.dayDateDataGridViewTextBoxColumn.Name = "dayDateDataGridViewTextBoxColumn";
            this.dayDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dayDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dayDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clientFlagDataGridViewTextBoxColumn
            // 
            this.clientFlagDataGridViewTextBoxColumn.DataPropertyName = "ClientFlag";
            this.clientFlagDataGridViewTextBoxColumn.HeaderText = "Тип клиента";
            this.clientFlagDataGridViewTextBoxColumn.Name = "clientFlagDataGridViewTextBoxColumn";
            this.clientFlagDataGridViewTextBoxColumn.ReadOnly = true;
            this.clientFlagDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clientFlagDataGridViewTextBoxColumn.Width = 40;
            // 
            // clientShortNameDataGridViewTextBoxColumn
            // 
            this.clientShortNameDataGridViewTextBoxColumn.DataPropertyName = "ClientShortName";
            this.clientShortNameDataGridViewTextBoxColumn.HeaderText = "Предприятие";
            this.clientShortNameDataGridViewTextBoxColumn.Name = "clientShortNameDataGridViewTextBoxColumn";
            this.clientShortNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.clientShortNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // freightCodeDataGridViewTextBoxColumn
            // 
            this.freightCodeDataGridViewTextBoxColumn.DataPropertyName = "FreightCode";
            this.freightCodeDataGridViewTextBoxColumn.HeaderText = "Код Груза";
            this.freightCodeDataGridViewTextBoxColumn.Name = "freightCodeDataGridViewTextBoxColumn";
            this.freightCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // freightNameDataGridViewTextBoxColumn
            // 
            this.freightNameDataGridViewTextBoxColumn.DataPropertyName = "FreightName";
            this.freightNameDataGridViewTextBoxColumn.HeaderText = "Наименование Груза";
            this.freightNameDataGridViewTextBoxColumn.Name = "freightNameDataGridViewTextBoxColumn";
            this.freightNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.freightNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.priceDataGridViewTextBoxColumn.HeaderText = "Цена";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // changedDataGridViewTextBoxColumn
            // 
            this.changedDataGridViewTextBoxColumn.DataPropertyName = "Changed";
            this.changedDataGridViewTextBoxColumn.HeaderText = "Дата изменения";
            this.changedDataGridViewTextBoxColumn.Name = "changedDataGridViewTextBoxColumn";
            this.changedDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // freightPriceDataset
            // 
            this.freightPriceDataset.DataSetName = "FreightPriceDataset";
            this.freightPriceDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuData
            // 
            this.contextMenuData.Items.AddRange(new Welvovel.Core.Forms.Components.ContextMenuItem[] {
            this.mnuInsert,
            this.mnuUpdate,
            this.mnuDelete,
            this.contextMenuItem1,
            this.mnuView});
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
            this.mnuInsert.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Item;
            this.mnuInsert.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuInsert.ShortcutKeysText = null;
            this.mnuInsert.ShortcutKeysVisible = false;
            this.mnuInsert.Size = new System.Drawing.Size(0, 0);
            this.mnuInsert.Tag = null;
            this.mnuInsert.Text = "Добавить";
            this.mnuInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuInsert.ToolTipText = null;
            this.mnuInsert.UserCommand = this.cmd_Insert;
            this.mnuInsert.Visible = true;
            // 
            // cmd_Insert
            // 
            this.cmd_Insert.Code = "cmd_Insert";
            this.cmd_Insert.IsChecked = false;
            this.cmd_Insert.IsEnabled = true;
            this.cmd_Insert.IsReadOnly = false;
            this.cmd_Insert.IsVisible = true;
            this.cmd_Insert.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmd_Insert_ProcessCommand);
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
            this.mnuUpdate.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Item;
            this.mnuUpdate.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuUpdate.ShortcutKeysText = null;
            this.mnuUpdate.ShortcutKeysVisible = false;
            this.mnuUpdate.Size = new System.Drawing.Size(0, 0);
            this.mnuUpdate.Tag = null;
            this.mnuUpdate.Text = "Изменить";
            this.mnuUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuUpdate.ToolTipText = null;
            this.mnuUpdate.UserCommand = this.cmd_Update;
            this.mnuUpdate.Visible = true;
            // 
            // cmd_Update
            // 
            this.cmd_Update.Code = "cmd_Update";
            this.cmd_Update.IsChecked = false;
            this.cmd_Update.IsEnabled = true;
            this.cmd_Update.IsReadOnly = false;
            this.cmd_Update.IsVisible = true;
            this.cmd_Update.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmd_Update_UpdateCommand);
            this.cmd_Update.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmd_Update_ProcessCommand);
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
            this.mnuDelete.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Item;
            this.mnuDelete.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuDelete.ShortcutKeysText = null;
            this.mnuDelete.ShortcutKeysVisible = false;
            this.mnuDelete.Size = new System.Drawing.Size(0, 0);
            this.mnuDelete.Tag = null;
            this.mnuDelete.Text = "Удалить";
            this.mnuDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuDelete.ToolTipText = null;
            this.mnuDelete.UserCommand = this.cmd_Delete;
            this.mnuDelete.Visible = true;
            // 
            // cmd_Delete
            // 
            this.cmd_Delete.Code = "cmd_Delete";
            this.cmd_Delete.IsChecked = false;
            this.cmd_Delete.IsEnabled = true;
            this.cmd_Delete.IsReadOnly = false;
            this.cmd_Delete.IsVisible = true;
            this.cmd_Delete.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmd_Delete_UpdateCommand);
            this.cmd_Delete.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmd_Delete_ProcessCommand);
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
            this.mnuView.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Item;
            this.mnuView.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuView.ShortcutKeysText = null;
            this.mnuView.ShortcutKeysVisible = false;
            this.mnuView.Size = new System.Drawing.Size(0, 0);
            this.mnuView.Tag = null;
            this.mnuView.Text = "Просмотр";
            this.mnuView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuView.ToolTipText = null;
            this.mnuView.UserCommand = this.cmd_View;
            this.mnuView.Visible = true;
            // 
            // cmd_View
            // 
            this.cmd_View.Code = "cmd_View";
            this.cmd_View.IsChecked = false;
            this.cmd_View.IsEnabled = true;
            this.cmd_View.IsReadOnly = false;
            this.cmd_View.IsVisible = true;
            this.cmd_View.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmd_View_UpdateCommand);
            this.cmd_View.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmd_View_ProcessCommand);
            // 
            // cmd_Terms
            // 
            this.cmd_Terms.Code = "cmd_Terms";
            this.cmd_Terms.IsChecked = false;
            this.cmd_Terms.IsEnabled = true;
            this.cmd_Terms.IsReadOnly = false;
            this.cmd_Terms.IsVisible = true;
            // 
            // cmd_Save
            // 
            this.cmd_Save.Code = "cmd_Save";
            this.cmd_Save.IsChecked = false;
            this.cmd_Save.IsEnabled = true;
            this.cmd_Save.IsReadOnly = false;
            this.cmd_Save.IsVisible = true;
            // 
            // cmd_Find
            // 
            this.cmd_Find.Code = "cmd_Find";
            this.cmd_Find.IsChecked = false;
            this.cmd_Find.IsEnabled = true;
            this.cmd_Find.IsReadOnly = false;
            this.cmd_Find.IsVisible = true;
            // 
            // FreightPriceFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 407);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FreightPriceFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Цены на дату";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmd_Terms,
            this.cmd_Find,
            this.cmd_Save,
            this.cmd_Insert,
            this.cmd_Update,
            this.cmd_Delete,
            this.cmd_View});
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.freightPriceDataset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel;
        private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter;
        private Welvovel.Core.Forms.Components.Command cmd_Terms;
        private Welvovel.Core.Forms.Components.Command cmd_Save;
        private Welvovel.Core.Forms.Components.Command cmd_Insert;
        private Welvovel.Core.Forms.Components.Command cmd_Update;
        private Welvovel.Core.Forms.Components.Command cmd_Delete;
        private Welvovel.Core.Forms.Components.Command cmd_View;
        private Welvovel.Core.Forms.Components.Command cmd_Find;
        private FreightPriceDataset freightPriceDataset;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn statusDataGridViewTextBoxColumn;
        private Welvovel.Core.Forms.DataBrowse.DataGridViewTDateColumn dayDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientFlagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientShortNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn freightCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn freightNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn changedDataGridViewTextBoxColumn;
        private Welvovel.Core.Forms.Components.ContextMenuData contextMenuData;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuInsert;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuUpdate;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuDelete;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem1;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuView;
    }
}
