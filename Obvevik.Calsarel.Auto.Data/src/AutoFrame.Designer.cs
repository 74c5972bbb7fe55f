using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;

namespace Obvevik.Calsarel.Auto.Data
{
    partial class AutoFrame
    {
        /// <summary>
        /// Требуется переменная конструктора.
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

        // Инициализация формы
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browseDataPanel = new Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter = new Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter(this.components);
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.autoNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driversListDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoDataset = new Obvevik.Calsarel.Auto.Data.AutoDataset();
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
            this.mnuWeightTara = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdWeightTara = new Welvovel.Core.Forms.Components.Command(this.components);
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel);
            this.BaseFramePanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BaseFramePanel.Size = new System.Drawing.Size(876, 501);
            // 
            // browseDataPanel
            // 
            this.browseDataPanel.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.GradientLightLeftUpInRightBottom;
            this.browseDataPanel.CaptionImage = null;
            this.browseDataPanel.CaptionText = "Заголовок";
            this.browseDataPanel.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.DataAdapter = this.browseDataAdapter;
            this.browseDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel.InformationText = "Информация";
            this.browseDataPanel.InformationTextAutoGenerate = false;
            this.browseDataPanel.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.browseDataPanel.Name = "browseDataPanel";
            this.browseDataPanel.ShowSystemButtons = true;
            this.browseDataPanel.ShowSystemButtonsColumns = false;
            this.browseDataPanel.ShowSystemButtonsFind = true;
            this.browseDataPanel.ShowSystemButtonsRefresh = true;
            this.browseDataPanel.ShowSystemButtonsSave = false;
            this.browseDataPanel.ShowSystemButtonsSortOrder = true;
            this.browseDataPanel.ShowSystemButtonsTerms = true;
            this.browseDataPanel.Size = new System.Drawing.Size(876, 41);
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
            this.browseDataAdapter.ExcuteFinished += new System.EventHandler<System.EventArgs>(this.browseDataAdapter_ExcuteFinished);
            this.browseDataAdapter.FindValue += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.FindParamInColumnEventArgs>(this.browseDataAdapter_FindValue);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusDataGridViewTextBoxColumn,
            this.autoNumberDataGridViewTextBoxColumn,
            this.autoInfoDataGridViewTextBoxColumn,
            this.taraDataGridViewTextBoxColumn,
            this.driversListDataGridViewTextBoxColumn});
            this.dataGridView.DataMember = "Auto";
            this.dataGridView.DataSource = this.autoDataset;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 41);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Azure;
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(876, 460);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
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
            // autoNumberDataGridViewTextBoxColumn
            // 
            this.autoNumberDataGridViewTextBoxColumn.DataPropertyName = "AutoNumber";
            this.autoNumberDataGridViewTextBoxColumn.HeaderText = "Номер Авто";
            this.autoNumberDataGridViewTextBoxColumn.Name = "autoNumberDataGridViewTextBoxColumn";
            this.autoNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoNumberDataGridViewTextBoxColumn.Width = 150;
            // 
            // autoInfoDataGridViewTextBoxColumn
            // 
            this.autoInfoDataGridViewTextBoxColumn.DataPropertyName = "AutoInfo";
            this.autoInfoDataGridViewTextBoxColumn.HeaderText = "Описание / Модель Авто";
            this.autoInfoDataGridViewTextBoxColumn.Name = "autoInfoDataGridViewTextBoxColumn";
            this.autoInfoDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoInfoDataGridViewTextBoxColumn.Width = 250;
            // 
            // taraDataGridViewTextBoxColumn
            // 
            this.taraDataGridViewTextBoxColumn.DataPropertyName = "Tara";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.taraDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.taraDataGridViewTextBoxColumn.HeaderText = "Вес тары";
            this.taraDataGridViewTextBoxColumn.Name = "taraDataGridViewTextBoxColumn";
            this.taraDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // driversListDataGridViewTextBoxColumn
            // 
            this.driversListDataGridViewTextBoxColumn.DataPropertyName = "DriversList";
            this.driversListDataGridViewTextBoxColumn.HeaderText = "Список Водителей";
            this.driversListDataGridViewTextBoxColumn.Name = "driversListDataGridViewTextBoxColumn";
            this.driversListDataGridViewTextBoxColumn.ReadOnly = true;
            this.driversListDataGridViewTextBoxColumn.Width = 350;
            // 
            // autoDataset
            // 
            this.autoDataset.DataSetName = "AutoDataset";
            this.autoDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.mnuWeightTara});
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
            this.mnuInsert.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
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
            this.mnuUpdate.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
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
            this.mnuDelete.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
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
            this.contextMenuItem1.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Strip;
            this.contextMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem1.ShortcutKeysText = null;
            this.contextMenuItem1.ShortcutKeysVisible = false;
            this.contextMenuItem1.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem1.Tag = null;
            this.contextMenuItem1.Text = null;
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
            this.mnuView.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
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
            this.contextMenuItem2.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Strip;
            this.contextMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem2.ShortcutKeysText = null;
            this.contextMenuItem2.ShortcutKeysVisible = false;
            this.contextMenuItem2.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem2.Tag = null;
            this.contextMenuItem2.Text = null;
            this.contextMenuItem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ToolTipText = null;
            this.contextMenuItem2.UserCommand = null;
            this.contextMenuItem2.Visible = true;
            // 
            // mnuWeightTara
            // 
            this.mnuWeightTara.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuWeightTara.AutoSize = true;
            this.mnuWeightTara.AutoToolTip = false;
            this.mnuWeightTara.BackColor = System.Drawing.Color.Empty;
            this.mnuWeightTara.BackgroundImage = null;
            this.mnuWeightTara.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuWeightTara.Code = "mnuWeightTara";
            this.mnuWeightTara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuWeightTara.Enabled = true;
            this.mnuWeightTara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuWeightTara.ForeColor = System.Drawing.Color.Empty;
            this.mnuWeightTara.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.shoppingcart_24;
            this.mnuWeightTara.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuWeightTara.ImageIndex = 0;
            this.mnuWeightTara.ImageKey = null;
            this.mnuWeightTara.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuWeightTara.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
            this.mnuWeightTara.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuWeightTara.ShortcutKeysText = null;
            this.mnuWeightTara.ShortcutKeysVisible = false;
            this.mnuWeightTara.Size = new System.Drawing.Size(0, 0);
            this.mnuWeightTara.Tag = null;
            this.mnuWeightTara.Text = "Тарирование";
            this.mnuWeightTara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuWeightTara.ToolTipText = null;
            this.mnuWeightTara.UserCommand = this.cmdWeightTara;
            this.mnuWeightTara.Visible = true;
            // 
            // cmdWeightTara
            // 
            this.cmdWeightTara.Code = "cmdWeightTara";
            this.cmdWeightTara.IsChecked = false;
            this.cmdWeightTara.IsEnabled = true;
            this.cmdWeightTara.IsReadOnly = false;
            this.cmdWeightTara.IsVisible = true;
            this.cmdWeightTara.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdWeightTara_UpdateCommand);
            this.cmdWeightTara.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdWeightTara_ProcessCommand);
            // 
            // AutoFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 501);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "AutoFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Транспорт";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmdInsert,
            this.cmdUpdate,
            this.cmdDelete,
            this.cmdView,
            this.cmdWeightTara});
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDataset)).EndInit();
            this.ResumeLayout(false);
        }

        #region Элементы БРАУЗЕРА

        private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel;
        private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter;
        private System.Windows.Forms.DataGridView dataGridView;
        private AutoDataset autoDataset;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn taraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn driversListDataGridViewTextBoxColumn;

        private Welvovel.Core.Forms.Components.ContextMenuData contextMenuData;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuInsert;
        private Welvovel.Core.Forms.Components.Command cmdInsert;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuUpdate;
        private Welvovel.Core.Forms.Components.Command cmdUpdate;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuDelete;
        private Welvovel.Core.Forms.Components.Command cmdDelete;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem1;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuView;
        private Welvovel.Core.Forms.Components.Command cmdView;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem2;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuWeightTara;
        private Welvovel.Core.Forms.Components.Command cmdWeightTara;

        private System.Windows.Forms.DataGridViewImageColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoNumberDataGridViewTextBoxColumn;

        #endregion
    }
}
