using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;
using Obvevik.Calsarel.Auto.Data.Properties;

namespace Obvevik.Calsarel.Auto.Data
{
	public class DriverLinks: ApplicationBaseFrame
	{
		private System.Windows.Forms.DataGridView dataGridView1;
		private Welvovel.Core.Forms.Controls.BrowseDataPanel browseDataPanel;
		private Obvevik.Calsarel.Auto.Data.DriverLinksDataset driverLinksDataset;
		private Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter browseDataAdapter;
		private System.Windows.Forms.DataGridViewImageColumn statusDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewImageColumn driverStatusDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn driverNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnDriverPassportDrive;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private Welvovel.Core.Forms.Components.ContextMenuData contextMenuData;
		private Welvovel.Core.Forms.Components.ContextMenuItem mnuAddDriver;
		private Welvovel.Core.Forms.Components.ContextMenuItem mnuDeleteDriver;
		private Welvovel.Core.Forms.Components.ContextMenuItem contextMenuItem1separaport;
		private Welvovel.Core.Forms.Components.ContextMenuItem mnuViewDriverInfo;
		private Welvovel.Core.Forms.Components.ContextMenuItem mnuUpdateDriver;
		private Welvovel.Core.Forms.Components.Command cmdAddDriver;
		private Welvovel.Core.Forms.Components.Command cmdDeleteDriverLink;
		private Welvovel.Core.Forms.Components.Command cmdViewDriver;
		private Welvovel.Core.Forms.Components.Command cmdUpdateDriver;

	   //----------------------------------------------------------------
		#region Auto Created Code
        public bool isShowAll { get { return !AutoId.IsValue; } }
        public DriverLinks(string ConnectionString)
            : this()
        {
            this.ConnectionString = ConnectionString;
         
      
      
        }

        public DriverLinks(string ConnectionString, TRowId AutoId)
            : this(ConnectionString)
        {
            this.AutoId.Load(AutoId);
        }
        
        
        
        
        public string ConnectionString = "";
        public TRowId AutoId = new TRowId();
      
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browseDataPanel = new Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter = new Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.driverStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.driverNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDriverPassportDrive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driverLinksDataset = new Obvevik.Calsarel.Auto.Data.DriverLinksDataset();
            this.contextMenuData = new Welvovel.Core.Forms.Components.ContextMenuData();
            this.mnuAddDriver = new Welvovel.Core.Forms.Components.ContextMenuItem();
            this.cmdAddDriver = new Welvovel.Core.Forms.Components.Command();
            this.mnuUpdateDriver = new Welvovel.Core.Forms.Components.ContextMenuItem();
            this.cmdUpdateDriver = new Welvovel.Core.Forms.Components.Command();
            this.mnuDeleteDriver = new Welvovel.Core.Forms.Components.ContextMenuItem();
            this.cmdDeleteDriverLink = new Welvovel.Core.Forms.Components.Command();
            this.contextMenuItem1separaport = new Welvovel.Core.Forms.Components.ContextMenuItem();
            this.mnuViewDriverInfo = new Welvovel.Core.Forms.Components.ContextMenuItem();
            this.cmdViewDriver = new Welvovel.Core.Forms.Components.Command();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverLinksDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView1);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel);
            this.BaseFramePanel.Size = new System.Drawing.Size(696, 305);
            // 
            // browseDataPanel
            // 
            this.browseDataPanel.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Solid;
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
            this.browseDataPanel.ShowSystemButtonsSortOrder = true;
            this.browseDataPanel.ShowSystemButtonsTerms = false;
            this.browseDataPanel.Size = new System.Drawing.Size(696, 60);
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
            this.browseDataAdapter.SelectData += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs>(this.browseDataAdapter_SelectData);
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
            this.statusDataGridViewTextBoxColumn,
            this.driverStatusDataGridViewTextBoxColumn,
            this.driverNameDataGridViewTextBoxColumn,
            this.columnDriverPassportDrive});
            this.dataGridView1.DataMember = "DriverLinks";
            this.dataGridView1.DataSource = this.driverLinksDataset;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 60);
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
            this.dataGridView1.Size = new System.Drawing.Size(696, 245);
            this.dataGridView1.TabIndex = 1;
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
            // driverStatusDataGridViewTextBoxColumn
            // 
            this.driverStatusDataGridViewTextBoxColumn.DataPropertyName = "DriverStatus";
            this.driverStatusDataGridViewTextBoxColumn.HeaderText = "Состояние водителя";
            this.driverStatusDataGridViewTextBoxColumn.Name = "driverStatusDataGridViewTextBoxColumn";
            this.driverStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.driverStatusDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.driverStatusDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.driverStatusDataGridViewTextBoxColumn.Width = 24;
            // 
            // driverNameDataGridViewTextBoxColumn
            // 
            this.driverNameDataGridViewTextBoxColumn.DataPropertyName = "DriverName";
            this.driverNameDataGridViewTextBoxColumn.HeaderText = "ФИО Водителя";
            this.driverNameDataGridViewTextBoxColumn.Name = "driverNameDataGridViewTextBoxColumn";
            this.driverNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.driverNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // columnDriverPassportDrive
            // 
            this.columnDriverPassportDrive.DataPropertyName = "DriverPassportDrive";
            this.columnDriverPassportDrive.HeaderText = "Водит. Удостоверение";
            this.columnDriverPassportDrive.Name = "columnDriverPassportDrive";
            this.columnDriverPassportDrive.ReadOnly = true;
            this.columnDriverPassportDrive.Width = 300;
            // 
            // driverLinksDataset
            // 
            this.driverLinksDataset.DataSetName = "DriverLinksDataset";
            this.driverLinksDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuData
            // 
            this.contextMenuData.Items.AddRange(new Welvovel.Core.Forms.Components.ContextMenuItem[] {
            this.mnuAddDriver,
            this.mnuUpdateDriver,
            this.mnuDeleteDriver,
            this.contextMenuItem1separaport,
            this.mnuViewDriverInfo});
            // 
            // mnuAddDriver
            // 
            this.mnuAddDriver.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuAddDriver.AutoSize = true;
            this.mnuAddDriver.AutoToolTip = false;
            this.mnuAddDriver.BackColor = System.Drawing.Color.Empty;
            this.mnuAddDriver.BackgroundImage = null;
            this.mnuAddDriver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuAddDriver.Code = "mnuAddDriver";
            this.mnuAddDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuAddDriver.Enabled = true;
            this.mnuAddDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuAddDriver.ForeColor = System.Drawing.Color.Empty;
            this.mnuAddDriver.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.add2;
            this.mnuAddDriver.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuAddDriver.ImageIndex = 0;
            this.mnuAddDriver.ImageKey = null;
            this.mnuAddDriver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuAddDriver.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Button;
            this.mnuAddDriver.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuAddDriver.ShortcutKeysText = null;
            this.mnuAddDriver.ShortcutKeysVisible = false;
            this.mnuAddDriver.Size = new System.Drawing.Size(0, 0);
            this.mnuAddDriver.Tag = null;
            this.mnuAddDriver.Text = "Добавить";
            this.mnuAddDriver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuAddDriver.ToolTipText = null;
            this.mnuAddDriver.UserCommand = this.cmdAddDriver;
            this.mnuAddDriver.Visible = true;
            // 
            // cmdAddDriver
            // 
            this.cmdAddDriver.Code = "cmdAddDriver";
            this.cmdAddDriver.IsChecked = false;
            this.cmdAddDriver.IsEnabled = true;
            this.cmdAddDriver.IsReadOnly = false;
            this.cmdAddDriver.IsVisible = true;
            this.cmdAddDriver.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdAddDriver_UpdateCommand);
            this.cmdAddDriver.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdAddDriver_ProcessCommand);
            // 
            // mnuUpdateDriver
            // 
            this.mnuUpdateDriver.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuUpdateDriver.AutoSize = true;
            this.mnuUpdateDriver.AutoToolTip = false;
            this.mnuUpdateDriver.BackColor = System.Drawing.Color.Empty;
            this.mnuUpdateDriver.BackgroundImage = null;
            this.mnuUpdateDriver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuUpdateDriver.Code = "mnuUpdateDriver";
            this.mnuUpdateDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuUpdateDriver.Enabled = true;
            this.mnuUpdateDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuUpdateDriver.ForeColor = System.Drawing.Color.Empty;
            this.mnuUpdateDriver.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.contract;
            this.mnuUpdateDriver.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuUpdateDriver.ImageIndex = 0;
            this.mnuUpdateDriver.ImageKey = null;
            this.mnuUpdateDriver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuUpdateDriver.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Button;
            this.mnuUpdateDriver.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuUpdateDriver.ShortcutKeysText = null;
            this.mnuUpdateDriver.ShortcutKeysVisible = false;
            this.mnuUpdateDriver.Size = new System.Drawing.Size(0, 0);
            this.mnuUpdateDriver.Tag = null;
            this.mnuUpdateDriver.Text = "Изменить Водителя";
            this.mnuUpdateDriver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuUpdateDriver.ToolTipText = null;
            this.mnuUpdateDriver.UserCommand = this.cmdUpdateDriver;
            this.mnuUpdateDriver.Visible = true;
            // 
            // cmdUpdateDriver
            // 
            this.cmdUpdateDriver.Code = "cmdUpdateDriver";
            this.cmdUpdateDriver.IsChecked = false;
            this.cmdUpdateDriver.IsEnabled = true;
            this.cmdUpdateDriver.IsReadOnly = false;
            this.cmdUpdateDriver.IsVisible = true;
            this.cmdUpdateDriver.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdUpdateDriver_UpdateCommand);
            this.cmdUpdateDriver.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdUpdateDriver_ProcessCommand);
            // 
            // mnuDeleteDriver
            // 
            this.mnuDeleteDriver.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuDeleteDriver.AutoSize = true;
            this.mnuDeleteDriver.AutoToolTip = false;
            this.mnuDeleteDriver.BackColor = System.Drawing.Color.Empty;
            this.mnuDeleteDriver.BackgroundImage = null;
            this.mnuDeleteDriver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuDeleteDriver.Code = "mnuDeleteDriver";
            this.mnuDeleteDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuDeleteDriver.Enabled = true;
            this.mnuDeleteDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuDeleteDriver.ForeColor = System.Drawing.Color.Empty;
            this.mnuDeleteDriver.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.delete2;
            this.mnuDeleteDriver.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuDeleteDriver.ImageIndex = 0;
            this.mnuDeleteDriver.ImageKey = null;
            this.mnuDeleteDriver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuDeleteDriver.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Button;
            this.mnuDeleteDriver.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuDeleteDriver.ShortcutKeysText = null;
            this.mnuDeleteDriver.ShortcutKeysVisible = false;
            this.mnuDeleteDriver.Size = new System.Drawing.Size(0, 0);
            this.mnuDeleteDriver.Tag = null;
            this.mnuDeleteDriver.Text = "Удалить";
            this.mnuDeleteDriver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuDeleteDriver.ToolTipText = null;
            this.mnuDeleteDriver.UserCommand = this.cmdDeleteDriverLink;
            this.mnuDeleteDriver.Visible = true;
            // 
            // cmdDeleteDriverLink
            // 
            this.cmdDeleteDriverLink.Code = "cmdDeleteDriverLink";
            this.cmdDeleteDriverLink.IsChecked = false;
            this.cmdDeleteDriverLink.IsEnabled = true;
            this.cmdDeleteDriverLink.IsReadOnly = false;
            this.cmdDeleteDriverLink.IsVisible = true;
            this.cmdDeleteDriverLink.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdDeleteDriverLink_UpdateCommand);
            this.cmdDeleteDriverLink.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdDeleteDriverLink_ProcessCommand);
            // 
            // contextMenuItem1separaport
            // 
            this.contextMenuItem1separaport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem1separaport.AutoSize = true;
            this.contextMenuItem1separaport.AutoToolTip = false;
            this.contextMenuItem1separaport.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem1separaport.BackgroundImage = null;
            this.contextMenuItem1separaport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem1separaport.Code = "contextMenuItem1separaport";
            this.contextMenuItem1separaport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem1separaport.Enabled = true;
            this.contextMenuItem1separaport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem1separaport.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem1separaport.Image = null;
            this.contextMenuItem1separaport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1separaport.ImageIndex = 0;
            this.contextMenuItem1separaport.ImageKey = null;
            this.contextMenuItem1separaport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem1separaport.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.SeparatorLine;
            this.contextMenuItem1separaport.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem1separaport.ShortcutKeysText = null;
            this.contextMenuItem1separaport.ShortcutKeysVisible = false;
            this.contextMenuItem1separaport.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem1separaport.Tag = null;
            this.contextMenuItem1separaport.Text = "";
            this.contextMenuItem1separaport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1separaport.ToolTipText = null;
            this.contextMenuItem1separaport.UserCommand = null;
            this.contextMenuItem1separaport.Visible = true;
            // 
            // mnuViewDriverInfo
            // 
            this.mnuViewDriverInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.mnuViewDriverInfo.AutoSize = true;
            this.mnuViewDriverInfo.AutoToolTip = false;
            this.mnuViewDriverInfo.BackColor = System.Drawing.Color.Empty;
            this.mnuViewDriverInfo.BackgroundImage = null;
            this.mnuViewDriverInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mnuViewDriverInfo.Code = "mnuViewDriverInfo";
            this.mnuViewDriverInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.mnuViewDriverInfo.Enabled = true;
            this.mnuViewDriverInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mnuViewDriverInfo.ForeColor = System.Drawing.Color.Empty;
            this.mnuViewDriverInfo.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.view;
            this.mnuViewDriverInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuViewDriverInfo.ImageIndex = 0;
            this.mnuViewDriverInfo.ImageKey = null;
            this.mnuViewDriverInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.mnuViewDriverInfo.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.Button;
            this.mnuViewDriverInfo.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.mnuViewDriverInfo.ShortcutKeysText = null;
            this.mnuViewDriverInfo.ShortcutKeysVisible = false;
            this.mnuViewDriverInfo.Size = new System.Drawing.Size(0, 0);
            this.mnuViewDriverInfo.Tag = null;
            this.mnuViewDriverInfo.Text = "Просмотр";
            this.mnuViewDriverInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mnuViewDriverInfo.ToolTipText = null;
            this.mnuViewDriverInfo.UserCommand = this.cmdViewDriver;
            this.mnuViewDriverInfo.Visible = true;
            // 
            // cmdViewDriver
            // 
            this.cmdViewDriver.Code = "cmdViewDriver";
            this.cmdViewDriver.IsChecked = false;
            this.cmdViewDriver.IsEnabled = true;
            this.cmdViewDriver.IsReadOnly = false;
            this.cmdViewDriver.IsVisible = true;
            this.cmdViewDriver.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdViewDriver_UpdateCommand);
            this.cmdViewDriver.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdViewDriver_ProcessCommand);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 26);
            // 
            // DriverLinks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 305);
            this.Name = "DriverLinks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Связь Автомобиля и Водителя";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmdAddDriver,
            this.cmdUpdateDriver,
            this.cmdDeleteDriverLink,
            this.cmdViewDriver});
            this.Controls.SetChildIndex(this.BaseFramePanel, 0);
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverLinksDataset)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		
        public DriverLinks()
		{
			this.InitializeComponent();
            this.LoadSettings += new Welvovel.Core.Forms.ApplicationBaseFrame._LoadSettings(this.DriverLinks_LoadSettings);
		}
		#endregion
      //----------------------------------------------------------------
		#region Auto Created Event handle code
        private void DriverLinks_LoadSettings(object sender, EventArgs e)
        {
            // Из оболочки: сервер и база из настроек, учётные данные входа (как в остальных фреймах)
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
                ConnectionString = Helpers.ShellConnectionString(UserInfo);
            if (!isShowAll)
            {
                using (SQLDataClass data1 = new SQLDataClass(ConnectionString))
                {
                    var Auto1 = new AutoEntity(); Auto1.Id.Value = AutoId.Value;
                    data1.FetchAuto(ref Auto1);
                    browseDataPanel.CaptionText = string.Format("Автомобиль : {0} {1}", Auto1.AutoNumber?.Value ?? "", Auto1.AutoInfo?.Value ?? "");
                }
            }
            browseDataPanel.OrderList.AddRange(
                new BrowseDataAdapterOrderItem[]
            {
			    new BrowseDataAdapterOrderItem("BY_DriverName","По Водителю", "DriverName"),
			    new BrowseDataAdapterOrderItem("BY_AutoNumber","По номеру авто", "AutoNumber"),
			    new BrowseDataAdapterOrderItem("BY_AutoInfo","По описанию авто", "AutoInfo")
            });

            this.browseDataAdapter.ContextMenuData = this.browseDataPanel.UserContextMenuData = this.contextMenuData;
            
            //Инициализировать управление данными
            this.browseDataAdapter.InitializeAdapter();
			
            //обновить состояние элементов управления панели данных
            this.browseDataPanel.Refresh();


            this.browseDataPanel.SetCurrentSortOrder("BY_DriverName", ListSortDirection.Ascending);
		}

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DriverLinksDataset.DriverLinksRow row1 = this.browseDataAdapter.GetDataRow<DriverLinksDataset.DriverLinksRow>(this.dataGridView1.Rows[e.RowIndex]);
            if (e.ColumnIndex == this.driverStatusDataGridViewTextBoxColumn.Index) e.Value = row1.DriverStatus == 1 ? Resources.selection : Resources.selection_delete;
            if (e.ColumnIndex == this.statusDataGridViewTextBoxColumn.Index) e.Value = row1.Status == 1 ? Resources.selection : Resources.selection_delete;
        }
		private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
		{
           
			using (Obvevik.Calsarel.Auto.Data.SQLDataClass sqlclass1 = new SQLDataClass(ConnectionString))
			{
                e.DataTable = sqlclass1.LoadDriverLinks(AutoId, null, null)?.DriverLinks ?? new DriverLinksDataset().DriverLinks;
			}
		}

		private void cmdUpdateDriver_ProcessCommand(object sender, EventArgs e)
		{
            using (Obvevik.Calsarel.Auto.Data.DriverForm driverForm1 = new DriverForm(ConnectionString))
            {
                var row1 = this.browseDataAdapter.GetCurrentRow<DriverLinksDataset.DriverLinksRow>(); if (row1 == null) return;
                driverForm1.Entity.Id.Value = row1.DriverId;
                if (driverForm1.ShowDialog(ApplicationBaseForm.BaseFormType.Change) == DialogResult.OK)
                {
                    this.browseDataAdapter.Refresh();
                    this.browseDataAdapter.SetCurrentRow("DriverId", driverForm1.Entity.Id);
                    
                }
            }
            this.browseDataPanel.UpdateCommandState();
		}

		private void cmdViewDriver_ProcessCommand(object sender, EventArgs e)
		{
			using (Obvevik.Calsarel.Auto.Data.DriverForm driverForm1 = new DriverForm(ConnectionString))
            {
                var row1 = this.browseDataAdapter.GetCurrentRow<DriverLinksDataset.DriverLinksRow>(); if (row1 == null) return;
                driverForm1.Entity.Id.Value = row1.DriverId;
				driverForm1.ShowDialog(ApplicationBaseForm.BaseFormType.View);
			}
		}
        private void cmdUpdateDriver_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            //скрыть-отобразить да управляющие элементы
            e.IsEnabled = this.driverLinksDataset.DriverLinks.Rows.Count > 0;
        }

        private void cmdAddDriver_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            // связь добавляется только к автомобилю, с которым открыт список
            e.IsEnabled = !isShowAll;
        }

		private void cmdAddDriver_ProcessCommand(object sender, EventArgs e)
		{
			using (Obvevik.Calsarel.Auto.Data.DriverLinkForm driverLinkForm1 = new DriverLinkForm(ConnectionString))
            {
                driverLinkForm1.Entity.AutoId.ValueObj = AutoId.ValueObj;
                if (driverLinkForm1.ShowDialog(ApplicationBaseForm.BaseFormType.Create) == DialogResult.OK)
                {
                    this.browseDataAdapter.Refresh();
                    this.browseDataAdapter.SetCurrentRow("DriverId", driverLinkForm1.Entity.DriverId);
                    this.browseDataPanel.UpdateCommandState();
                }
            }
		}

		private void cmdDeleteDriverLink_ProcessCommand(object sender, EventArgs e)
		{
            DriverLinksDataset.DriverLinksRow row1 = this.browseDataAdapter.GetCurrentRow<DriverLinksDataset.DriverLinksRow>();
            var item1 = new DriverLinkEntity();item1.Id.ValueObj = row1.Id; item1.Status.ValueObj = row1.Status;
			//открываем сеанс доступа к данным
			using (SQLDataClass sqlclass1 = new SQLDataClass(ConnectionString))
			{
                sqlclass1.DeleteDriverLink(item1);
			}
            this.browseDataAdapter.Refresh();
            this.browseDataAdapter.SetCurrentRow("Id", item1.Id);
        }
        private void cmdDeleteDriverLink_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            //скрыть-отобразить да управляющие элементы
            e.IsEnabled = this.driverLinksDataset.DriverLinks.Rows.Count > 0;

		}

        private void cmdViewDriver_UpdateCommand(object sender, UpdateCommandEventArgs e)
        {
            e.IsEnabled = this.driverLinksDataset.DriverLinks.Rows.Count > 0;

        }
		#endregion
		
	}
}
