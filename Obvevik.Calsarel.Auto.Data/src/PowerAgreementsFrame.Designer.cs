// ReSharper disable All
namespace Obvevik.Calsarel.Auto.Data
{
    partial class PowerAgreementsFrame 
    {
        /// <summary> 
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browseDataPanel = new Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter = new Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter(this.components);
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromDataGridViewTextBoxColumn = new Welvovel.Core.Forms.DataBrowse.DataGridViewTDateColumn();
            this.dateIntoDataGridViewTextBoxColumn = new Welvovel.Core.Forms.DataBrowse.DataGridViewTDateColumn();
            this.infoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.powerAgreementsDataset = new Obvevik.Calsarel.Auto.Data.PowerAgreementsDataset();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerAgreementsDataset)).BeginInit();


            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel);
            this.BaseFramePanel.Margin = new System.Windows.Forms.Padding(4);
            this.BaseFramePanel.Size = new System.Drawing.Size(737, 433);
            // 
            // browseDataPanel
            // 
            this.browseDataPanel.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Default;
            this.browseDataPanel.CaptionImage = null;
            this.browseDataPanel.CaptionText = "Заголовок";
            this.browseDataPanel.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.DataAdapter = browseDataAdapter;
            this.browseDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel.InformationText = "Информация";
            this.browseDataPanel.InformationTextAutoGenerate = false;
            this.browseDataPanel.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel.Margin = new System.Windows.Forms.Padding(4);
            this.browseDataPanel.Name = "browseDataPanel";
            this.browseDataPanel.ShowSystemButtons = true;
            this.browseDataPanel.ShowSystemButtonsColumns = false;
            this.browseDataPanel.ShowSystemButtonsFind = false;
            this.browseDataPanel.ShowSystemButtonsRefresh = true;
            this.browseDataPanel.ShowSystemButtonsSave = false;
            this.browseDataPanel.ShowSystemButtonsSortOrder = true;
            this.browseDataPanel.ShowSystemButtonsTerms = true;
            this.browseDataPanel.Size = new System.Drawing.Size(737, 33);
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
            this.browseDataAdapter.ExcuteFinished += browseDataAdapter_ExcuteFinished;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusDataGridViewTextBoxColumn,
            this.numberDataGridViewTextBoxColumn,
            this.dateFromDataGridViewTextBoxColumn,
            this.dateIntoDataGridViewTextBoxColumn,
            this.infoDataGridViewTextBoxColumn});
            this.dataGridView.DataMember = "PowerAgreements";
            this.dataGridView.DataSource = this.powerAgreementsDataset;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 33);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(737, 400);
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
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            this.numberDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            this.numberDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberDataGridViewTextBoxColumn.Width = 150;
            // 
            // dateFromDataGridViewTextBoxColumn
            // 
            this.dateFromDataGridViewTextBoxColumn.DataPropertyName = "DateFrom";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dateFromDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dateFromDataGridViewTextBoxColumn.HeaderText = "Начало";
            this.dateFromDataGridViewTextBoxColumn.Name = "dateFromDataGridViewTextBoxColumn";
            this.dateFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateFromDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dateFromDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dateIntoDataGridViewTextBoxColumn
            // 
            this.dateIntoDataGridViewTextBoxColumn.DataPropertyName = "DateInto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dateIntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dateIntoDataGridViewTextBoxColumn.HeaderText = "Окончание";
            this.dateIntoDataGridViewTextBoxColumn.Name = "dateIntoDataGridViewTextBoxColumn";
            this.dateIntoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateIntoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dateIntoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // infoDataGridViewTextBoxColumn
            // 
            this.infoDataGridViewTextBoxColumn.DataPropertyName = "Info";
            this.infoDataGridViewTextBoxColumn.HeaderText = "Через кого";
            this.infoDataGridViewTextBoxColumn.Name = "infoDataGridViewTextBoxColumn";
            this.infoDataGridViewTextBoxColumn.ReadOnly = true;
            this.infoDataGridViewTextBoxColumn.Width = 300;
            // 
            // powerAgreementsDataset
            // 
            this.powerAgreementsDataset.DataSetName = "PowerAgreementsDataset";
            this.powerAgreementsDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.mnuInsert.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.standard;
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
            this.mnuUpdate.Image = null;
            this.mnuUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuUpdate.ImageIndex = 0;
            this.mnuUpdate.ImageKey = null;
            this.mnuUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuUpdate.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.standard;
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
            this.mnuDelete.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.standard;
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
            this.contextMenuItem1.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.separator;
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
            this.mnuView.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.standard;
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
            // PowerAgreementsFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 433);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "PowerAgreementsFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Список доверенностей";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmdInsert,
            this.cmdUpdate,
            this.cmdDelete,
            this.cmdView});
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerAgreementsDataset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel;
        private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter;
        private Welvovel.Core.Forms.Components.ContextMenuData contextMenuData;
        private PowerAgreementsDataset powerAgreementsDataset;
        private Welvovel.Core.Forms.Components.Command cmdInsert;
        private Welvovel.Core.Forms.Components.Command cmdUpdate;
        private Welvovel.Core.Forms.Components.Command cmdDelete;
        private Welvovel.Core.Forms.Components.Command cmdView;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuInsert;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuUpdate;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuDelete;
        private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem1;
        private Welvovel.Core.Forms.Components.ContextMenuItem mnuView;
        private System.Windows.Forms.DataGridViewImageColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private Welvovel.Core.Forms.DataBrowse.DataGridViewTDateColumn dateFromDataGridViewTextBoxColumn;
        private Welvovel.Core.Forms.DataBrowse.DataGridViewTDateColumn dateIntoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn infoDataGridViewTextBoxColumn;
    }
}
