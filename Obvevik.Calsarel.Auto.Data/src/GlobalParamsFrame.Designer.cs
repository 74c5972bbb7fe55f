namespace Obvevik.Calsarel.Auto.Data
{
    using Welvovel.Core.Forms;
    partial class GlobalParamsFrame : ApplicationBaseFrame
    {
        /// <summary>
        /// Обязательная переменная конструктора.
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

        #region Component Designer generated code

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
            this.browseDataPanel1 = new Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter = new Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.paramCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paramNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.infoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.globalParamsDataset = new Obvevik.Calsarel.Auto.Data.GlobalParamsDataset();
            this.contextMenuData = new Welvovel.Core.Forms.Components.ContextMenuData(this.components);
            this.contextMenuItem1 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_Insert = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem2 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_Update = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem3 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_Delete = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem4 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.contextMenuItem5 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmd_View = new Welvovel.Core.Forms.Components.Command(this.components);
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalParamsDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView1);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel1);
            this.BaseFramePanel.Size = new System.Drawing.Size(861, 350);
            // 
            // browseDataPanel1
            // 
            this.browseDataPanel1.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Default;
            this.browseDataPanel1.CaptionImage = null;
            this.browseDataPanel1.CaptionText = "";
            this.browseDataPanel1.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel1.CaptionTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.browseDataPanel1.DataAdapter = this.browseDataAdapter;
            this.browseDataPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel1.InformationText = "Информация";
            this.browseDataPanel1.InformationTextAutoGenerate = false;
            this.browseDataPanel1.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel1.InformationTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.browseDataPanel1.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel1.Name = "browseDataPanel1";
            this.browseDataPanel1.ShowSystemButtons = true;
            this.browseDataPanel1.ShowSystemButtonsColumns = true;
            this.browseDataPanel1.ShowSystemButtonsFind = false;
            this.browseDataPanel1.ShowSystemButtonsRefresh = true;
            this.browseDataPanel1.ShowSystemButtonsSave = true;
            this.browseDataPanel1.ShowSystemButtonsSortOrder = true;
            this.browseDataPanel1.ShowSystemButtonsTerms = false;
            this.browseDataPanel1.Size = new System.Drawing.Size(861, 31);
            this.browseDataPanel1.TabIndex = 0;
            this.browseDataPanel1.UserContextMenuData = this.contextMenuData;
            this.browseDataPanel1.UserContextMenuStrip = null;
            this.browseDataPanel1.UserContextMenuTextColor = System.Drawing.Color.Black;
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
            this.browseDataAdapter.SelectData += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs>(this.browseDataAdapter_SelectData);
            this.browseDataAdapter.DoubleClickRow += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetDataProcessParams>(this.browseDataAdapter_DoubleClickRow);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.paramCodeDataGridViewTextBoxColumn,
            this.paramNameDataGridViewTextBoxColumn,
            this.flagDataGridViewTextBoxColumn,
            this.codeDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.infoDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "GlobalParams";
            this.dataGridView1.DataSource = this.globalParamsDataset;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 31);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Azure;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(861, 319);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // paramCodeDataGridViewTextBoxColumn
            // 
            this.paramCodeDataGridViewTextBoxColumn.DataPropertyName = "ParamCode";
            this.paramCodeDataGridViewTextBoxColumn.HeaderText = "Код параметра";
            this.paramCodeDataGridViewTextBoxColumn.Name = "paramCodeDataGridViewTextBoxColumn";
            this.paramCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.paramCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // paramNameDataGridViewTextBoxColumn
            // 
            this.paramNameDataGridViewTextBoxColumn.DataPropertyName = "ParamName";
            this.paramNameDataGridViewTextBoxColumn.HeaderText = "Параметр";
            this.paramNameDataGridViewTextBoxColumn.Name = "paramNameDataGridViewTextBoxColumn";
            this.paramNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.paramNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // flagDataGridViewTextBoxColumn
            // 
            this.flagDataGridViewTextBoxColumn.DataPropertyName = "Flag";
            this.flagDataGridViewTextBoxColumn.HeaderText = "Флаг";
            this.flagDataGridViewTextBoxColumn.Name = "flagDataGridViewTextBoxColumn";
            this.flagDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Код";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.amountDataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // infoDataGridViewTextBoxColumn
            // 
            this.infoDataGridViewTextBoxColumn.DataPropertyName = "Info";
            this.infoDataGridViewTextBoxColumn.HeaderText = "Информация";
            this.infoDataGridViewTextBoxColumn.Name = "infoDataGridViewTextBoxColumn";
            this.infoDataGridViewTextBoxColumn.ReadOnly = true;
            this.infoDataGridViewTextBoxColumn.Width = 250;
            // 
            // globalParamsDataset
            // 
            this.globalParamsDataset.DataSetName = "GlobalParamsDataset";
            this.globalParamsDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuData
            // 
            this.contextMenuData.Items.AddRange(new Welvovel.Core.Forms.Components.ContextMenuItem[] {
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
            this.contextMenuItem1.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.add22;
            this.contextMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ImageIndex = 0;
            this.contextMenuItem1.ImageKey = null;
            this.contextMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem1.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Default;
            this.contextMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem1.ShortcutKeysText = null;
            this.contextMenuItem1.ShortcutKeysVisible = false;
            this.contextMenuItem1.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem1.Tag = null;
            this.contextMenuItem1.Text = "Добавить";
            this.contextMenuItem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ToolTipText = null;
            this.contextMenuItem1.UserCommand = this.cmd_Insert;
            this.contextMenuItem1.Visible = true;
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
            this.contextMenuItem2.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Default;
            this.contextMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem2.ShortcutKeysText = null;
            this.contextMenuItem2.ShortcutKeysVisible = false;
            this.contextMenuItem2.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem2.Tag = null;
            this.contextMenuItem2.Text = "Изменить";
            this.contextMenuItem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ToolTipText = null;
            this.contextMenuItem2.UserCommand = this.cmd_Update;
            this.contextMenuItem2.Visible = true;
            // 
            // cmd_Update
            // 
            this.cmd_Update.Code = "cmd_Update";
            this.cmd_Update.IsChecked = false;
            this.cmd_Update.IsEnabled = true;
            this.cmd_Update.IsReadOnly = false;
            this.cmd_Update.IsVisible = true;
            this.cmd_Update.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmd_Update_ProcessCommand);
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
            this.contextMenuItem3.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Default;
            this.contextMenuItem3.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem3.ShortcutKeysText = null;
            this.contextMenuItem3.ShortcutKeysVisible = false;
            this.contextMenuItem3.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem3.Tag = null;
            this.contextMenuItem3.Text = "Удалить";
            this.contextMenuItem3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem3.ToolTipText = null;
            this.contextMenuItem3.UserCommand = this.cmd_Delete;
            this.contextMenuItem3.Visible = true;
            // 
            // cmd_Delete
            // 
            this.cmd_Delete.Code = "cmd_Delete";
            this.cmd_Delete.IsChecked = false;
            this.cmd_Delete.IsEnabled = true;
            this.cmd_Delete.IsReadOnly = false;
            this.cmd_Delete.IsVisible = true;
            this.cmd_Delete.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmd_Delete_ProcessCommand);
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
            this.contextMenuItem4.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.SeparatorLine;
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
            this.contextMenuItem5.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Default;
            this.contextMenuItem5.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem5.ShortcutKeysText = null;
            this.contextMenuItem5.ShortcutKeysVisible = false;
            this.contextMenuItem5.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem5.Tag = null;
            this.contextMenuItem5.Text = "Просмотр";
            this.contextMenuItem5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem5.ToolTipText = null;
            this.contextMenuItem5.UserCommand = this.cmd_View;
            this.contextMenuItem5.Visible = true;
            // 
            // cmd_View
            // 
            this.cmd_View.Code = "cmd_View";
            this.cmd_View.IsChecked = false;
            this.cmd_View.IsEnabled = true;
            this.cmd_View.IsReadOnly = false;
            this.cmd_View.IsVisible = true;
            this.cmd_View.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmd_View_ProcessCommand);
            // 
            // GlobalParamsFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 350);
            this.Name = "GlobalParamsFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Глобальные параметры";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmd_Insert,
            this.cmd_Update,
            this.cmd_Delete,
            this.cmd_View});
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.globalParamsDataset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel1;
        private Welvovel.Core.Forms.Components.ContextMenuData contextMenuData;
        private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter;
        private Welvovel.Core.Forms.Components.Command cmd_Insert;
        private Welvovel.Core.Forms.Components.Command cmd_Update;
        private Welvovel.Core.Forms.Components.Command cmd_Delete;
        private Welvovel.Core.Forms.Components.Command cmd_View;
        private System.Windows.Forms.DataGridView dataGridView1;
        private GlobalParamsDataset globalParamsDataset;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem1;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem2;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem3;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem4;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem5;
        private System.Windows.Forms.DataGridViewTextBoxColumn paramCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paramNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn flagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn infoDataGridViewTextBoxColumn;
    }
}
