/*
 * Builds the main shell window. On construction it loads, in order, SQL connection strings and
 * optional login settings, the shell resources, the application tree, the saved favorites and the
 * initial view, and calls Close as soon as one of these steps fails or throws. Double-clicking a
 * tree leaf or a favorite calls StartApplication, which moves the item to the top of the
 * favorites, merges the SQL connection strings into its parameters and hands it to
 * StarterAppFrame. Favorites are stored by StartFrame in Favorites.xml in the current directory;
 * they are read at startup and rewritten when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welvovel.Core;
using Welvovel.Core.Interfaces;
using Welvovel.Core.Shell;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using System.Xml.Linq;
using Welvovel.Shell.Helper;
using Exception = System.Exception;

namespace Welvovel.Shell
{
    public partial class MainForm : Form, IApplicationMainFrame
    {
        /// <summary>
        /// Assigned only by LoadResource; LoadFavoritesList, LoadSetupView and the About dialog
        /// read their resources from it, so it must be loaded before them.
        /// </summary>
        ShellResources ExtResources;
        /// <summary>
        /// Opened by LoadUserInfo only when isAuth and usesql are both "true"; otherwise it keeps
        /// its empty connection string.
        /// </summary>
        SqlConnection connection = new SqlConnection();
        /// <summary>
        /// Holds the credentials actually used to open the connection, after any login dialog, and
        /// is passed to StarterAppFrame for every started application.
        /// </summary>
        AppUserInfo userInfo = new AppUserInfo();
        /// <summary>
        /// Returned as the same instance by StartedAppList, so callers see and change this
        /// dictionary, not a copy.
        /// </summary>
        Dictionary<String, Object> AppList = new Dictionary<String, Object>();
        /// <summary>
        /// Ключ значка приложения и индекс картинки
        /// </summary>
        Dictionary<String, Int32> ImageIndexesForApp = new Dictionary<String, Int32>();
        /// <summary>
        /// Maps "SQL:&lt;name&gt;" to the connectionstring attribute of each sqlserver setting;
        /// these entries are merged into the parameters of every started application.
        /// </summary>
        public Hashtable SqlConnectionsList = new Hashtable();

        public MainForm()
        {
            // The designer controls must exist before any loader runs, because the loaders fill
            // the tree, list, image list and status bar.
            InitializeComponent();
            try
            {
                UsersLog.WriteLog("==========================================================================================");
                // The || operators short-circuit, so each loader runs only if all earlier ones
                // returned true. The order matters: resources must load before favorites, because
                // the favorite icons come from them.
                if (!LoadSqlConnections() || 
                    !LoadUserInfo() || 
                    !LoadResource() || 
                    !LoadApplicationsList() ||
                    !LoadFavoritesList() ||
                    !LoadSetupView())
                    Close();
                // Opens on the favorites page when any saved favorite was restored; otherwise
                // LoadSetupView has already left the tree page showing.
                if (FavoritesList.Items.Count > 0)
                    btnFavoriteMenu_Click(btnFavoriteMenu, new EventArgs());
            }
            catch (Exception e)
            {
                // Catches exceptions that escape the loaders, for example a non-SQL error raised
                // while LoadUserInfo opens the connection.
                MessageBox.Show(e.Message, "Инициализация");
                Close();
            }
        }

        /// <summary>
        /// Exposes the live AppList dictionary.
        /// </summary>
        public Dictionary<String, Object> StartedAppList() { return AppList; }

        #region Загрузчики
        private bool LoadResource()
        {
            Boolean loaded = false;
            try
            {
                // The file name comes from application settings; any exception here is reported
                // and turns into a false return.
                ExtResources = new ShellResources(Properties.Settings.Default.ResourceFileName);
                loaded = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Проблема с подключением файла ресурсов {0}!\n{1}", Properties.Settings.Default.ResourceFileName, e.Message), "Подключение ресурсов");
                Close();
            }
            return loaded;
        }

        private Boolean LoadApplicationsList()
        {
            Boolean isLoaded = false;

            // Returns false when this file is missing in the current directory, which makes the
            // constructor close the form.
            String appFile = Path.Combine(Directory.GetCurrentDirectory(), Properties.Settings.Default.AppFileName);
            if (!File.Exists(appFile))
                return isLoaded;

            try
            {
                // Дерево приложений
                TreeNode PNode = treeApplications.Nodes[0];
                // Each item is placed under the fixed root node by splitting its FullName on '/',
                // creating folder nodes only where FindTreeChildItem finds no existing one.
                ApplicationMenuItems menu = new ApplicationMenuItems(string.Empty);
                foreach (ApplicationMenuItem item in menu.Items)
                {
                    int j = 0;
                    // h is the number of path segments, and j counts which segment x is. The last
                    // segment is treated specially.
                    int h = item.FullName.Trim().Split('/').Length != 0 ? item.FullName.Trim().Split('/').Length : 1;
                    foreach (String x in (item.FullName.Trim().Split('/').Length != 0 ?
                                            item.FullName.Trim().Split('/') : (item.FullName + "/").Split('/')))
                    {
                        j++;
                        // Trace: FullName "A/B/C" with ItemName "C" gives h=3. "A" and "B" take
                        // this branch, so folders A and B are found or created. "C" equals
                        // ItemName at j==h and goes to the else branch, where it becomes the
                        // tagged leaf.
                        if (x != item.ItemName || j < h)
                        {
                            var existingNode = ShellFormHelper.FindTreeChildItem(PNode, x, false);
                            if (existingNode == null)
                            {
                                TreeNode nd = new TreeNode(x);
                                PNode.Nodes.Add(nd);
                                PNode = nd;
                            }
                            else
                                PNode = existingNode;
                            // With FullName "A/B" and ItemName "C", the last segment "B" differs
                            // from ItemName. Folder B is found or created, and the leaf "C" is
                            // added under it.
                            if (j == h)
                            {
                                TreeNode leaf = new TreeNode(item.ItemName);
                                leaf.Tag = item;
                                leaf.ToolTipText = item.ItemName;
                                PNode.Nodes.Add(leaf);
                                // Resetting to the root is needed so that the next item's path
                                // starts from the top of the tree.
                                PNode = treeApplications.Nodes[0];
                            }
                        }
                        else
                        {
                            // The last segment equals the item name, so it becomes the leaf
                            // itself, carrying the item in Tag, which the double-click handler
                            // checks.
                            TreeNode nd = new TreeNode(x);
                            nd.Tag = item;
                            nd.ToolTipText = item.ItemName;
                            PNode.Nodes.Add(nd);
                            PNode = treeApplications.Nodes[0];
                        }
                    }
                } // foreach (ApplicationMenuItem item in menu.Items)
            }
            catch
            {
                return isLoaded;
            }
            return true;
        }

        private void AddFavoriteItem(ApplicationMenuItem Item, Boolean isFirstItem = false)
        {
            // Removing every entry with the same display name first makes a repeated start move
            // the item instead of duplicating it.
            FavoritesList.Items.OfType<ListViewItem>().ToList()
                .FindAll(f => f.Text == Item.ItemName)
                .ForEach(x => { x.Remove(); });

            var sameNameItems = FavoritesList.Items.OfType<ListViewItem>().ToList().FindAll(f => f.Text == Item.ItemName);
            if (sameNameItems.Count == 0)
            {
                // Icons are looked up by "AppIcon.<StartFrame>". A missing key falls back to index
                // 0, the designer's default image.
                String key = String.Format("AppIcon.{0}", Item.StartFrame);
                if (isFirstItem)
                {
                    // Called with isFirstItem = true from StartApplication, so the most recently
                    // started application sits at the top of the list.
                    FavoritesList.Items.Insert(0, new ListViewItem(Item.ItemName, FavoritesList.Groups["listViewDefaultGroup"])
                    {
                        Tag = Item,
                        Text = Item.ItemName,
                        ToolTipText = Item.ItemName,
                        ImageIndex = ImageIndexesForApp.ContainsKey(key) ? ImageIndexesForApp[key] : 0
                    });
                    FavoritesList.Refresh();
                }
                else
                    FavoritesList.Items.Add(new ListViewItem(Item.ItemName, FavoritesList.Groups["listViewDefaultGroup"])
                    {
                        Tag = Item,
                        Text = Item.ItemName,
                        ToolTipText = Item.ItemName,
                        ImageIndex = ImageIndexesForApp.ContainsKey(key) ? ImageIndexesForApp[key] : 0
                    });
            }
        }

        private void SaveFavoriteItems()
        {
            // Always overwrites Favorites.xml in the current directory, which is also where
            // LoadFavoritesList reads it.
            String appFile = Path.Combine(Directory.GetCurrentDirectory(), "Favorites.xml");
            XmlDocument doc = new XmlDocument();
            XmlElement _root = doc.CreateElement("Favorites");
            doc.AppendChild(_root);

            // Writes each item's StartFrame in list order, so the top entry is saved first.
            // LoadFavoritesList appends in file order, so the order survives a restart.
            FavoritesList.Items.OfType<ListViewItem>().ToList()
                .ForEach(x =>
                {
                    var menuItem = x.Tag as ApplicationMenuItem;
                    XmlElement favoriteElement = doc.CreateElement("Favorite");
                    favoriteElement.InnerText = menuItem.StartFrame;
                    _root.AppendChild(favoriteElement);
                });

            if (File.Exists(appFile))
                File.Delete(appFile);

            doc.Save(appFile);
        }

        private bool LoadFavoritesList()
        {
            bool isLoaded = true;
            try
            {
                // Selects the resource entries whose key starts with "AppIcon.", keeping their
                // keys and values.
                var appIcons = ExtResources.ProperiesAdditional.ResourceList().OfType<Object>().ToList()
                    .OfType<DictionaryEntry>().ToList()
                    .Where(x => (x.Key as String).StartsWith("AppIcon."))
                    .Select(z => new KeyValuePair<String, Object>(z.Key.ToString(), z.Value)).ToArray();

                appIcons.ToList<KeyValuePair<String, Object>>()
                    .ForEach(x =>
                    {
                        // The index is recorded before the image is added. The designer already
                        // holds one image at index 0, so the first icon gets index 1, the second
                        // index 2, and so on.
                        ImageIndexesForApp.Add(x.Key, FavoriteImages.Images.Count);
                        FavoriteImages.Images.Add((Bitmap)x.Value);
                    });


                String appFile = Path.Combine(Directory.GetCurrentDirectory(), "Favorites.xml");
                XmlDocument doc = new XmlDocument();
                // Without the file, the empty document yields no nodes, and the favorites list
                // starts empty.
                if (File.Exists(appFile))
                    doc.LoadXml(File.ReadAllText(appFile));

                List<XmlNode> favoriteNodes = doc.SelectNodes("Favorites/Favorite")?.OfType<XmlNode>()?.ToList() ?? new List<XmlNode>();

                FavoritesList.Items.Clear();

                favoriteNodes.ForEach(_favItem =>
                {
                    // A saved StartFrame that matches no current menu item is skipped, so it is
                    // also dropped at the next save.
                    var mnu = new ApplicationMenuItems(string.Empty).Items.Find(x => x.StartFrame == _favItem.InnerText);
                    if (mnu != null)
                        AddFavoriteItem(mnu);
                });

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Загрузка избранных");
                isLoaded = false;
            }
            return isLoaded;
        }

        private Boolean LoadSetupView()
        {
            // The tab strip is shrunk to ItemSize (0,1) with flat buttons, so the visible page is
            // chosen by keeping exactly one page in TabPages.
            tabControl.TabPages.Clear();
            tabControl.TabPages.Add(tabPageMenuItems);
            treeApplications.Nodes[0].Expand();
            // Ресурсы приложения
            if (ExtResources != null)
            {
                // These keys are read without checks; a missing entry or wrong type throws into
                // the constructor's catch.
                Text = (String)ExtResources.ProperiesAdditional.ResourceList()["ApplicationName"];
                Icon = (Icon)ExtResources.ProperiesAdditional.ResourceList()["Icon"];

                btnListMenu.Image = (Image)ExtResources.ProperiesAdditional.ResourceList()["PageApplications"];
                ToolTip btnListMenuToolTip = new ToolTip();
                btnListMenuToolTip.SetToolTip(btnListMenu, "Дерево приложений");

                btnFavoriteMenu.Image = (Image)ExtResources.ProperiesAdditional.ResourceList()["PageFavorites"];
                ToolTip btnFavoriteMenuToolTip = new ToolTip();
                btnFavoriteMenuToolTip.SetToolTip(btnFavoriteMenu, "Избранные приложения");
            }
            return true;
        }

        /// <summary>
        /// Returns true when no settings are returned. A duplicate name makes Hashtable.Add throw,
        /// and a missing attribute throws too; either becomes false.
        /// </summary>
        Boolean LoadSqlConnections()
        {
            Boolean isLoaded;
            try
            {
                IEnumerable<XElement> XSysParams = ApplicationsSettings.AppSettings();
                if (XSysParams != null)
                {
                    IEnumerable<XElement> _sqlElements = XSysParams.Descendants("sqlserver");
                    if (_sqlElements != null)
                        _sqlElements.ToList().ForEach(x =>
                        {
                            SqlConnectionsList.Add(String.Format("SQL:{0}", x.Attribute("name").Value), x.Attribute("connectionstring").Value);
                        });
                }
                isLoaded = true;
            }
            catch (Exception)
            {
                isLoaded = false;
            }
            return isLoaded;
        }

        private Boolean LoadUserInfo()
        {
            // The four flags count only when their element text is exactly "true"; when isAuth is
            // not "true", the method returns true without connecting.
            XElement _isAuth = ApplicationsSettings.AppSettings().Descendants("isAuth").FirstOrDefault();
            XElement _useSQL = ApplicationsSettings.AppSettings().Descendants("usesql").FirstOrDefault();
            XElement _SqlAuth = ApplicationsSettings.AppSettings().Descendants("usesqlauth").FirstOrDefault();
            XElement _onlySqlAuth = ApplicationsSettings.AppSettings().Descendants("useonlysqlauth").FirstOrDefault();

            if (_isAuth != null && _isAuth.Value == "true")
            {
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
                // Вытащить строку сonnection string для работы с БД
                foreach (XElement sqlValue in ApplicationsSettings.AppSettings().Descendants("sqlserver"))
                    if (sqlValue.Attribute("name").Value == "default")
                    {
                        // Only sqlserver entries named "default" are used; if there are several,
                        // the last one's connection string wins.
                        XAttribute _connAttribute = sqlValue.Attribute("connectionstring");
                        if (_connAttribute != null)
                            csb.ConnectionString = _connAttribute.Value;
                    }

                // Вход в программу выполняется если usesqlauth - true
                if (_SqlAuth != null && _SqlAuth.Value == "true")
                {
                    using (LoginForm loginDlg = new LoginForm())
                    {
                        // Windows authentication is offered only when the default connection uses
                        // integrated security and useonlysqlauth is not "true".
                        loginDlg.UserInfo.IsWindowsAuth = csb.IntegratedSecurity && _onlySqlAuth?.Value != "true";
                        loginDlg.UserInfo.Login = csb.UserID;
                        loginDlg.UserInfo.Password = csb.Password;
                        // Cancelling the login returns false, which makes the constructor close
                        // the form.
                        if (loginDlg.ShowDialog() != DialogResult.OK)
                            return false;
                        csb.IntegratedSecurity = loginDlg.UserInfo.IsWindowsAuth;
                        csb.UserID = loginDlg.UserInfo.Login;
                        csb.Password = loginDlg.UserInfo.Password;
                    }
                }

                if (_useSQL != null && _useSQL.Value == "true")
                {
                    try 
                    {
                        connection.ConnectionString = csb.ConnectionString;
                        connection.Open();
                        // With integrated security and a blank UserID, the system login is logged
                        // and displayed instead of the empty user ID.
                        UsersLog.WriteLog(string.Format("Выполнен вход. {0}.{1} - {2}", csb.DataSource, csb.InitialCatalog, ((csb.IntegratedSecurity) && (csb.UserID.Trim() == "")) ? AppUserInfo.SystemUserLogin() : csb.UserID));
                        statusBarUserName.Text = string.Format("Подключение к : {0}.{1} - {2}", csb.DataSource, csb.InitialCatalog, ((csb.IntegratedSecurity) && (csb.UserID.Trim() == "")) ? AppUserInfo.SystemUserLogin() : csb.UserID);
                    }
                    catch (SqlException e) 
                    {
                        // Only SqlException is handled here. Other exceptions from opening the
                        // connection reach the constructor's catch.
                        UsersLog.WriteLog(e);
                        MessageBox.Show(e.Message, "Ошибки входа");
                        return false;
                    }
                    // userInfo is filled only after a successful open, so it always matches the
                    // connection actually made.
                    userInfo.IsWindowsAuth = csb.IntegratedSecurity;
                    userInfo.Login = csb.UserID;
                    userInfo.Password = csb.Password;
                }
                else
                    statusBarUserName.Text = "Нет подключения к базе";
            } // if (_isAuth != null && _isAuth.Value == "true")
            return true;
        }

        #endregion

        
        #region Обработчики ... Для MainMenu

        void mnuHelp_About_Click(object sender, EventArgs e)
        {
            // Passes the whole resource list to the About dialog; this needs ExtResources, which
            // the constructor guarantees before the form is shown.
            using (AboutForm aboutMess = new AboutForm(ExtResources.ProperiesAdditional.ResourceList()))
            {
                aboutMess.ShowDialog();
            }
        }

        private void mnuSystem_Messages_Click(object sender, EventArgs e)
        {
            ApplicationErrorForm f = new ApplicationErrorForm();
            f.Show();
        }

        void mnuSysytem_ClearFavorites_Click(object sender, EventArgs e)
        {
            // Only the on-screen list is cleared. The empty list is written to Favorites.xml when
            // the form closes.
            FavoritesList.Items.Clear();
            btnListMenu_Click(btnListMenu, new EventArgs());
        }

        
        void mnuApp_Exit_Click(object sender, EventArgs e) { Close(); }
        #endregion

        #region Обработчики ... Для созданных объектов

        [STAThread]
        private void StartApplication(ApplicationMenuItem item) 
        {
            // The item is placed at the top of the favorites before launching, so it stays there
            // even if the start throws.
            AddFavoriteItem(item, true);
            try
            {
                // Parameters already present on the item are kept, so item-specific values take
                // priority over the shell's connection strings.
                SqlConnectionsList.Keys.OfType<String>().ToList()
                    .ForEach(x =>
                    {
                        if (!item.Parameters.ContainsKey(x))
                            item.Parameters.Add(x, SqlConnectionsList[x]);
                    });

                StarterAppFrame starter = new StarterAppFrame(this, userInfo, null);
                starter.Process(item);
            }
            catch (Exception e)
            {
                // Shows the error details, then a summary box naming the application that was
                // closed.
                ErrorMessage.ShowMessage(item.ItemName, e.Message, e.InnerException?.ToString());
                MessageBox.Show(
                        String.Format("Приложение {0} Было закрыто. \nВозникла ошибка : \n{1}",
                        item.ItemName,
                        e.Message)
                    , "Закрытие приложения");
            }
        }

        void treeApplications_DoubleClick(object sender, EventArgs e)
        {
            TreeNode node = treeApplications.SelectedNode;
            // Folder and root nodes have no Tag, so only leaves start anything. The check compares
            // the type's simple name, so it matches ApplicationMenuItem exactly.
            if ((node.Tag != null) && (node.Tag.GetType().Name == "ApplicationMenuItem"))
            {
                StartApplication(node.Tag as ApplicationMenuItem);
            }
        }

        void FavoritesList_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so index 0 is the single selected favorite.
            StartApplication(FavoritesList.SelectedItems[0].Tag as ApplicationMenuItem);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The favorites are saved on every close, including the Exit menu command.
            SaveFavoriteItems();
        }

        #endregion

        private void btnListMenu_Click(object sender, EventArgs e)
        {
            // Swaps the single visible page to the application tree. The Clear Favorites command
            // reuses this handler.
            tabControl.TabPages.Clear();
            tabControl.TabPages.Add(tabPageMenuItems);
        }

        private void btnFavoriteMenu_Click(object sender, EventArgs e)
        {
            // Swaps the single visible page to the favorites. The constructor calls this handler
            // when favorites were restored.
            tabControl.TabPages.Clear();
            tabControl.TabPages.Add(tabPageFavoriteItems);
        }

    }
}
