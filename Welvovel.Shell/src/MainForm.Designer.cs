namespace Welvovel.Shell
{
    partial class MainForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Приложения    ");
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Избранные приложения", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuApplications = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApp_OpenApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuApp_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSystems = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSystem_Messages = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp_About = new System.Windows.Forms.ToolStripMenuItem();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnFavoriteMenu = new System.Windows.Forms.Button();
            this.btnListMenu = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusBarUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageMenuItems = new System.Windows.Forms.TabPage();
            this.treeApplications = new System.Windows.Forms.TreeView();
            this.tabPageFavoriteItems = new System.Windows.Forms.TabPage();
            this.FavoritesList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.FavoriteImages = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSysytem_ClearFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageMenuItems.SuspendLayout();
            this.tabPageFavoriteItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuApplications,
            this.mnuSystems,
            this.mnuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(332, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mnuApplications
            // 
            this.mnuApplications.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuApp_OpenApplication,
            this.toolStripSeparator1,
            this.mnuApp_Exit});
            this.mnuApplications.Name = "mnuApplications";
            this.mnuApplications.Size = new System.Drawing.Size(91, 20);
            this.mnuApplications.Text = "Приложение";
            // 
            // mnuApp_OpenApplication
            // 
            this.mnuApp_OpenApplication.Name = "mnuApp_OpenApplication";
            this.mnuApp_OpenApplication.Size = new System.Drawing.Size(121, 22);
            this.mnuApp_OpenApplication.Text = "Открыть";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(118, 6);
            // 
            // mnuApp_Exit
            // 
            this.mnuApp_Exit.Name = "mnuApp_Exit";
            this.mnuApp_Exit.Size = new System.Drawing.Size(121, 22);
            this.mnuApp_Exit.Text = "Выход";
            this.mnuApp_Exit.Click += new System.EventHandler(this.mnuApp_Exit_Click);
            // 
            // mnuSystems
            // 
            this.mnuSystems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSystem_Messages,
            this.toolStripSeparator2,
            this.mnuSysytem_ClearFavorites});
            this.mnuSystems.Name = "mnuSystems";
            this.mnuSystems.Size = new System.Drawing.Size(66, 20);
            this.mnuSystems.Text = "Система";
            // 
            // mnuSystem_Messages
            // 
            this.mnuSystem_Messages.Name = "mnuSystem_Messages";
            this.mnuSystem_Messages.Size = new System.Drawing.Size(190, 22);
            this.mnuSystem_Messages.Text = "Сообщения";
            this.mnuSystem_Messages.Click += new System.EventHandler(this.mnuSystem_Messages_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp_About});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(65, 20);
            this.mnuHelp.Text = "Справка";
            // 
            // mnuHelp_About
            // 
            this.mnuHelp_About.Name = "mnuHelp_About";
            this.mnuHelp_About.Size = new System.Drawing.Size(149, 22);
            this.mnuHelp_About.Text = "О программе";
            this.mnuHelp_About.Click += new System.EventHandler(this.mnuHelp_About_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnFavoriteMenu);
            this.panelButtons.Controls.Add(this.btnListMenu);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 24);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(332, 60);
            this.panelButtons.TabIndex = 3;
            // 
            // btnFavoriteMenu
            // 
            this.btnFavoriteMenu.Location = new System.Drawing.Point(70, 3);
            this.btnFavoriteMenu.Name = "btnFavoriteMenu";
            this.btnFavoriteMenu.Size = new System.Drawing.Size(60, 55);
            this.btnFavoriteMenu.TabIndex = 1;
            this.btnFavoriteMenu.UseVisualStyleBackColor = true;
            this.btnFavoriteMenu.Click += new System.EventHandler(this.btnFavoriteMenu_Click);
            // 
            // btnListMenu
            // 
            this.btnListMenu.Location = new System.Drawing.Point(4, 3);
            this.btnListMenu.Name = "btnListMenu";
            this.btnListMenu.Size = new System.Drawing.Size(60, 55);
            this.btnListMenu.TabIndex = 0;
            this.btnListMenu.UseVisualStyleBackColor = true;
            this.btnListMenu.Click += new System.EventHandler(this.btnListMenu_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarUserName});
            this.statusStrip.Location = new System.Drawing.Point(0, 428);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(332, 22);
            this.statusStrip.TabIndex = 4;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusBarUserName
            // 
            this.statusBarUserName.Name = "statusBarUserName";
            this.statusBarUserName.Size = new System.Drawing.Size(62, 17);
            this.statusBarUserName.Text = "UserName";
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabPageMenuItems);
            this.tabControl.Controls.Add(this.tabPageFavoriteItems);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl.Location = new System.Drawing.Point(0, 84);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(332, 344);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 5;
            this.tabControl.TabStop = false;
            // 
            // tabPageMenuItems
            // 
            this.tabPageMenuItems.Controls.Add(this.treeApplications);
            this.tabPageMenuItems.Location = new System.Drawing.Point(4, 5);
            this.tabPageMenuItems.Name = "tabPageMenuItems";
            this.tabPageMenuItems.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMenuItems.Size = new System.Drawing.Size(324, 335);
            this.tabPageMenuItems.TabIndex = 0;
            this.tabPageMenuItems.Text = "Приложения";
            this.tabPageMenuItems.UseVisualStyleBackColor = true;
            // 
            // treeApplications
            // 
            this.treeApplications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeApplications.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.treeApplications.Location = new System.Drawing.Point(3, 3);
            this.treeApplications.Name = "treeApplications";
            treeNode1.Name = "itemApplications";
            treeNode1.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            treeNode1.Text = "Приложения    ";
            this.treeApplications.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeApplications.PathSeparator = "/";
            this.treeApplications.ShowNodeToolTips = true;
            this.treeApplications.Size = new System.Drawing.Size(318, 329);
            this.treeApplications.TabIndex = 0;
            this.treeApplications.DoubleClick += new System.EventHandler(this.treeApplications_DoubleClick);
            // 
            // tabPageFavoriteItems
            // 
            this.tabPageFavoriteItems.Controls.Add(this.FavoritesList);
            this.tabPageFavoriteItems.Location = new System.Drawing.Point(4, 5);
            this.tabPageFavoriteItems.Name = "tabPageFavoriteItems";
            this.tabPageFavoriteItems.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFavoriteItems.Size = new System.Drawing.Size(324, 335);
            this.tabPageFavoriteItems.TabIndex = 1;
            this.tabPageFavoriteItems.UseVisualStyleBackColor = true;
            // 
            // FavoritesList
            // 
            this.FavoritesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.FavoritesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FavoritesList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            listViewGroup1.Header = "Избранные приложения";
            listViewGroup1.Name = "listViewDefaultGroup";
            this.FavoritesList.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.FavoritesList.HideSelection = false;
            this.FavoritesList.LargeImageList = this.FavoriteImages;
            this.FavoritesList.Location = new System.Drawing.Point(3, 3);
            this.FavoritesList.MultiSelect = false;
            this.FavoritesList.Name = "FavoritesList";
            this.FavoritesList.ShowItemToolTips = true;
            this.FavoritesList.Size = new System.Drawing.Size(318, 329);
            this.FavoritesList.SmallImageList = this.FavoriteImages;
            this.FavoritesList.TabIndex = 0;
            this.FavoritesList.UseCompatibleStateImageBehavior = false;
            this.FavoritesList.DoubleClick += new System.EventHandler(this.FavoritesList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ColumnHeader1";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ColumnHeader2";
            this.columnHeader2.Width = 150;
            // 
            // FavoriteImages
            // 
            this.FavoriteImages.ImageSize = new System.Drawing.Size(48, 48);
            this.FavoriteImages.Images.Add(((System.Drawing.Image)(resources.GetObject("atom_48"))));
            this.FavoriteImages.TransparentColor = System.Drawing.Color.Transparent;
            this.FavoriteImages.Images.SetKeyName(0, "atom_48.png");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // mnuSysytem_ClearFavorites
            // 
            this.mnuSysytem_ClearFavorites.Name = "mnuSysytem_ClearFavorites";
            this.mnuSysytem_ClearFavorites.Size = new System.Drawing.Size(190, 22);
            this.mnuSysytem_ClearFavorites.Text = "Очистить избранные";
            this.mnuSysytem_ClearFavorites.Click += new System.EventHandler(this.mnuSysytem_ClearFavorites_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 450);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageMenuItems.ResumeLayout(false);
            this.tabPageFavoriteItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuApplications;
        private System.Windows.Forms.ToolStripMenuItem mnuApp_OpenApplication;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuApp_Exit;
        private System.Windows.Forms.ToolStripMenuItem mnuSystems;
        private System.Windows.Forms.ToolStripMenuItem mnuSystem_Messages;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp_About;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageMenuItems;
        private System.Windows.Forms.TabPage tabPageFavoriteItems;
        private System.Windows.Forms.TreeView treeApplications;
        private System.Windows.Forms.ToolStripStatusLabel statusBarUserName;
        private System.Windows.Forms.Button btnListMenu;
        private System.Windows.Forms.Button btnFavoriteMenu;
        private System.Windows.Forms.ListView FavoritesList;
        private System.Windows.Forms.ImageList FavoriteImages;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuSysytem_ClearFavorites;
    }
}
