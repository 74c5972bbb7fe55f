namespace Obvevik.Calsarel.Auto.Data {
    partial class LoaderFrame {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdInsert = new global::Welvovel.Core.Forms.Components.Command(this.components);
            this.cmdUpdate = new global::Welvovel.Core.Forms.Components.Command(this.components);
            this.cmdView = new global::Welvovel.Core.Forms.Components.Command(this.components);
            this.cmdDelete = new global::Welvovel.Core.Forms.Components.Command(this.components);
            this.browseDataPanel1 = new global::Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter1 = new global::Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.loaderDataset1 = new global::Obvevik.Calsarel.Auto.Data.LoaderDataset();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuData1 = new global::Welvovel.Core.Forms.Components.ContextMenuData(this.components);
            this.contextMenuItem1 = new global::Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.contextMenuItem2 = new global::Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.contextMenuItem3 = new global::Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.contextMenuItem4 = new global::Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.contextMenuItem5 = new global::Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loaderDataset1)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView1);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel1);
            this.BaseFramePanel.Size = new System.Drawing.Size(691, 250);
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
            // browseDataPanel1
            // 
            this.browseDataPanel1.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Filled;
            this.browseDataPanel1.CaptionImage = null;
            this.browseDataPanel1.CaptionText = "Заголовок";
            this.browseDataPanel1.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel1.DataAdapter = this.browseDataAdapter1;
            this.browseDataPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel1.InformationText = "Информация";
            this.browseDataPanel1.InformationTextAutoGenerate = false;
            this.browseDataPanel1.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel1.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel1.Name = "browseDataPanel1";
            this.browseDataPanel1.ShowSystemButtons = true;
            this.browseDataPanel1.ShowSystemButtonsColumns = true;
            this.browseDataPanel1.ShowSystemButtonsFind = false;
            this.browseDataPanel1.ShowSystemButtonsRefresh = true;
            this.browseDataPanel1.ShowSystemButtonsSave = false;
            this.browseDataPanel1.ShowSystemButtonsSortOrder = false;
            this.browseDataPanel1.ShowSystemButtonsTerms = true;
            this.browseDataPanel1.Size = new System.Drawing.Size(691, 33);
            this.browseDataPanel1.TabIndex = 0;
            this.browseDataPanel1.UserContextMenuData = this.contextMenuData1;
            this.browseDataPanel1.UserContextMenuStrip = null;
            // 
            // browseDataAdapter1
            // 
            this.browseDataAdapter1.BrowseDataGridView = this.dataGridView1;
            this.browseDataAdapter1.ContextMenuData = this.contextMenuData1;
            this.browseDataAdapter1.FreeSortableColumns = true;
            this.browseDataAdapter1.IndexColumns = "Id";
            this.browseDataAdapter1.IsDefaultSetupDataGridView = true;
            this.browseDataAdapter1.IsEditedTermsOnInit = false;
            this.browseDataAdapter1.MasterDataAdapter = null;
            this.browseDataAdapter1.RowCollorered = true;
            this.browseDataAdapter1.RowFirstColor = System.Drawing.Color.Azure;
            this.browseDataAdapter1.RowSecondColor = System.Drawing.Color.White;
            this.browseDataAdapter1.CreateSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.CreatedSelectTermsDataAdapterEventArgs>(this.browseDataAdapter1_CreateSelectTerms);
            this.browseDataAdapter1.EditSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectTermsDataAdapterEventArgs>(this.browseDataAdapter1_EditSelectTerms);
            this.browseDataAdapter1.SelectData += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs>(this.browseDataAdapter1_SelectData);
            this.browseDataAdapter1.DoubleClickRow += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetDataProcessParams>(this.browseDataAdapter1_DoubleClickRow);
            this.browseDataAdapter1.ExcuteFinished += new System.EventHandler<System.EventArgs>(this.browseDataAdapter1_ExcuteFinished);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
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
            this.nameDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "Loader";
            this.dataGridView1.DataSource = this.loaderDataset1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 33);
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(691, 217);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // loaderDataset1
            // 
            this.loaderDataset1.DataSetName = "LoaderDataset";
            this.loaderDataset1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.nameDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 600;
            // 
            // contextMenuData1
            // 
            this.contextMenuData1.Items.AddRange(new global::Welvovel.Core.Forms.Components.ContextMenuItem[] {
            this.contextMenuItem1,
            this.contextMenuItem2,
            this.contextMenuItem3,
            this.contextMenuItem4,
            this.contextMenuItem5});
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
            this.contextMenuItem1.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.add2;
            this.contextMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ImageIndex = 0;
            this.contextMenuItem1.ImageKey = null;
            this.contextMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem1.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
            this.contextMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem1.ShortcutKeysText = null;
            this.contextMenuItem1.ShortcutKeysVisible = false;
            this.contextMenuItem1.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem1.Tag = null;
            this.contextMenuItem1.Text = "Добавить";
            this.contextMenuItem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ToolTipText = null;
            this.contextMenuItem1.UserCommand = this.cmdInsert;
            this.contextMenuItem1.Visible = true;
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
            this.contextMenuItem2.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.contract;
            this.contextMenuItem2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ImageIndex = 0;
            this.contextMenuItem2.ImageKey = null;
            this.contextMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem2.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
            this.contextMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem2.ShortcutKeysText = null;
            this.contextMenuItem2.ShortcutKeysVisible = false;
            this.contextMenuItem2.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem2.Tag = null;
            this.contextMenuItem2.Text = "Изменить";
            this.contextMenuItem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ToolTipText = null;
            this.contextMenuItem2.UserCommand = this.cmdUpdate;
            this.contextMenuItem2.Visible = true;
            // 
            // contextMenuItem3
            // 
            this.contextMenuItem3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem3.AutoSize = true;
            this.contextMenuItem3.AutoToolTip = false;
            this.contextMenuItem3.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem3.BackgroundImage = null;
            this.contextMenuItem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem3.Code = "contextMenuItem3";
            this.contextMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem3.Enabled = true;
            this.contextMenuItem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem3.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem3.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.delete2;
            this.contextMenuItem3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem3.ImageIndex = 0;
            this.contextMenuItem3.ImageKey = null;
            this.contextMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem3.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
            this.contextMenuItem3.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem3.ShortcutKeysText = null;
            this.contextMenuItem3.ShortcutKeysVisible = false;
            this.contextMenuItem3.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem3.Tag = null;
            this.contextMenuItem3.Text = "Удалить";
            this.contextMenuItem3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem3.ToolTipText = null;
            this.contextMenuItem3.UserCommand = this.cmdDelete;
            this.contextMenuItem3.Visible = true;
            // 
            // contextMenuItem4
            // 
            this.contextMenuItem4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem4.AutoSize = true;
            this.contextMenuItem4.AutoToolTip = false;
            this.contextMenuItem4.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem4.BackgroundImage = null;
            this.contextMenuItem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem4.Code = "contextMenuItem4";
            this.contextMenuItem4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem4.Enabled = true;
            this.contextMenuItem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem4.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem4.Image = null;
            this.contextMenuItem4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem4.ImageIndex = 0;
            this.contextMenuItem4.ImageKey = null;
            this.contextMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem4.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Separator;
            this.contextMenuItem4.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem4.ShortcutKeysText = null;
            this.contextMenuItem4.ShortcutKeysVisible = false;
            this.contextMenuItem4.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem4.Tag = null;
            this.contextMenuItem4.Text = "";
            this.contextMenuItem4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem4.ToolTipText = null;
            this.contextMenuItem4.UserCommand = null;
            this.contextMenuItem4.Visible = true;
            // 
            // contextMenuItem5
            // 
            this.contextMenuItem5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem5.AutoSize = true;
            this.contextMenuItem5.AutoToolTip = false;
            this.contextMenuItem5.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem5.BackgroundImage = null;
            this.contextMenuItem5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem5.Code = "contextMenuItem5";
            this.contextMenuItem5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem5.Enabled = true;
            this.contextMenuItem5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem5.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem5.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.view;
            this.contextMenuItem5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem5.ImageIndex = 0;
            this.contextMenuItem5.ImageKey = null;
            this.contextMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem5.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Command;
            this.contextMenuItem5.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem5.ShortcutKeysText = null;
            this.contextMenuItem5.ShortcutKeysVisible = false;
            this.contextMenuItem5.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem5.Tag = null;
            this.contextMenuItem5.Text = "Просмотр";
            this.contextMenuItem5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem5.ToolTipText = null;
            this.contextMenuItem5.UserCommand = this.cmdView;
            this.contextMenuItem5.Visible = true;
            // 
            // LoaderFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 250);
            this.Name = "LoaderFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Погрузчики";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmdInsert,
            this.cmdUpdate,
            this.cmdView,
            this.cmdDelete});
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loaderDataset1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Welvovel.Core.Forms.Components.Command cmdInsert;
        private Welvovel.Core.Forms.Components.Command cmdUpdate;
        private Welvovel.Core.Forms.Components.Command cmdView;
        private Welvovel.Core.Forms.Components.Command cmdDelete;
        private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter1;
        private Welvovel.Core.Forms.Components.ContextMenuData contextMenuData1;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem1;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem2;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem3;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem4;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem5;
        private LoaderDataset loaderDataset1;
        private System.Windows.Forms.DataGridViewImageColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
    }
}
