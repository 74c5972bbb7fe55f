namespace Obvevik.Calsarel.Auto.Data
{
    partial class DriversFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passportDriveDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passportDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoListDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driversDataset = new Obvevik.Calsarel.Auto.Data.DriversDataset();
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
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driversDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView1);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel);
            this.BaseFramePanel.Size = new System.Drawing.Size(945, 369);
            // 
            // browseDataPanel
            // 
            this.browseDataPanel.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Default;
            this.browseDataPanel.CaptionImage = null;
            this.browseDataPanel.CaptionText = "Заголовок";
            this.browseDataPanel.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.DataAdapter = this.browseDataAdapter;
            this.browseDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.browseDataPanel.InformationText = "Информация";
            this.browseDataPanel.InformationTextAutoGenerate = false;
            this.browseDataPanel.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel.Name = "browseDataPanel";
            this.browseDataPanel.ShowSystemButtons = true;
            this.browseDataPanel.ShowSystemButtonsColumns = true;
            this.browseDataPanel.ShowSystemButtonsFind = false;
            this.browseDataPanel.ShowSystemButtonsRefresh = true;
            this.browseDataPanel.ShowSystemButtonsSave = false;
            this.browseDataPanel.ShowSystemButtonsSortOrder = false;
            this.browseDataPanel.ShowSystemButtonsTerms = true;
            this.browseDataPanel.Size = new System.Drawing.Size(945, 30);
            this.browseDataPanel.TabIndex = 1;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.passportDriveDataGridViewTextBoxColumn,
            this.passportDataGridViewTextBoxColumn,
            this.autoListDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "Drivers";
            this.dataGridView1.DataSource = this.driversDataset;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 30);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(945, 339);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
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
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "ФИО Водителя";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 300;
            // 
            // passportDriveDataGridViewTextBoxColumn
            // 
            this.passportDriveDataGridViewTextBoxColumn.DataPropertyName = "PassportDrive";
            this.passportDriveDataGridViewTextBoxColumn.HeaderText = "Вод. Удостоверение";
            this.passportDriveDataGridViewTextBoxColumn.Name = "passportDriveDataGridViewTextBoxColumn";
            this.passportDriveDataGridViewTextBoxColumn.ReadOnly = true;
            this.passportDriveDataGridViewTextBoxColumn.Width = 200;
            // 
            // passportDataGridViewTextBoxColumn
            // 
            this.passportDataGridViewTextBoxColumn.DataPropertyName = "Passport";
            this.passportDataGridViewTextBoxColumn.HeaderText = "Паспорт";
            this.passportDataGridViewTextBoxColumn.Name = "passportDataGridViewTextBoxColumn";
            this.passportDataGridViewTextBoxColumn.ReadOnly = true;
            this.passportDataGridViewTextBoxColumn.Visible = false;
            this.passportDataGridViewTextBoxColumn.Width = 200;
            // 
            // autoListDataGridViewTextBoxColumn
            // 
            this.autoListDataGridViewTextBoxColumn.DataPropertyName = "AutoList";
            this.autoListDataGridViewTextBoxColumn.HeaderText = "Привязан к Авто";
            this.autoListDataGridViewTextBoxColumn.Name = "autoListDataGridViewTextBoxColumn";
            this.autoListDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoListDataGridViewTextBoxColumn.Width = 350;
            // 
            // driversDataset
            // 
            this.driversDataset.DataSetName = "DriversDataset";
            this.driversDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.mnuInsert.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ComandedMenu;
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
            this.mnuUpdate.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ComandedMenu;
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
            this.mnuDelete.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ComandedMenu;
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
            this.contextMenuItem1.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.SplitMenu;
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
            this.mnuView.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ComandedMenu;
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
            // DriversFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 369);
            this.Name = "DriversFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Список водителей";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmdInsert,
            this.cmdUpdate,
            this.cmdDelete,
            this.cmdView});
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driversDataset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel;
        private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter;
        private DriversDataset driversDataset;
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
        private System.Windows.Forms.DataGridViewImageColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn passportDriveDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn passportDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoListDataGridViewTextBoxColumn;
    }
}
