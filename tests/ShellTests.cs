using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Welvovel.Core;
using Welvovel.Core.Shell;
using Welvovel.Shell;
using Xunit;

namespace Welvovel.Tests
{
    /// <summary>
    /// The shell as Program.Main joins it: MainForm in a folder of its own holding the shipped settings, menu and
    /// resource files, logged in to the test database; modules from the test's bin folder.
    /// </summary>
    [Collection("db")]
    public class ShellTests : IDisposable
    {
        const string Clients = "Справочник предприятий";
        readonly Database db;
        readonly string home = Directory.GetCurrentDirectory();
        /// <summary>
        /// Each test instance gets its own folder, so Favorites.xml and the copied settings never
        /// carry over from one test to the next.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "welvovel-shell-" + Guid.NewGuid().ToString("N"));

        public ShellTests(Database db)
        {
            this.db = db;
            // The working copies of the settings, menu and resource files are placed here. The
            // shell reads them by relative name, so the test never changes the repository files.
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "AppSettings.xml", "Applications.xml", "ShellResources.resx" })
                File.Copy(Path.Combine(Database.RepoRoot, "Welvovel.Shell", "src", f), Path.Combine(dir, f));
            // The module catalog is set to the test's bin folder, where the module assemblies are
            // built.
            Catalog(AppDomain.CurrentDomain.BaseDirectory);
            // This runs last: the steps above use absolute paths, and MainForm, AppName and
            // Favorites.xml use paths relative to the current directory from here on.
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            // The list is copied first because closing a form removes it from OpenForms while it
            // is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            // The working directory is restored before the folder is deleted, so that no later
            // test runs in a removed directory.
            Directory.SetCurrentDirectory(home);
            // A file still held open in the folder leaves the folder behind instead of failing the
            // test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>AppSettings.xml pointed at the test database and at the given module folder.</summary>
        void Catalog(string folder)
        {
            string path = Path.Combine(dir, "AppSettings.xml");
            XDocument doc = XDocument.Load(path);
            foreach (XElement sql in doc.Descendants("sqlserver"))
                sql.SetAttributeValue("connectionstring", sql.Attribute("connectionstring").Value.Replace("127.0.0.1,1433", "127.0.0.1," + db.Port));
            // Single throws if the settings file has no applicationCatalog element or has more
            // than one.
            XElement cat = doc.Descendants("applicationCatalog").Single();
            cat.Value = folder;
            // With fullpath the folder is used as given. The missing-library message quotes this
            // folder joined with the dll name.
            cat.SetAttributeValue("fullpath", "true");
            doc.Save(path);
        }

        /// <summary>
        /// GetField returns null for an unknown or public name, so a misspelt field fails here with
        /// a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Handler(object o, string name)
        {
            // The handler is called with the form itself as sender, as a click on the control
            // would not do.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>Closes the open MessageBox with this caption and returns its text (Mono's MessageBoxForm).</summary>
        static string CloseMessage(string caption)
        {
            // Last picks the most recently opened box with this caption, and throws if none is
            // open.
            Form box = Application.OpenForms.Cast<Form>().Last(f => f.Text == caption);
            box.Close();
            // The text is still held in the field after Close.
            return Field<string>(box, "msgbox_text");
        }

        static string AppName()
        {
            return XDocument.Load("ShellResources.resx").Descendants("data")
                .Single(d => (string)d.Attribute("name") == "ApplicationName").Element("value").Value;
        }

        /// <summary>new MainForm(): the login dialog, pre-filled from "default", confirmed with this password.</summary>
        static MainForm Start(string password = "admin", params Action[] more)
        {
            // Login is always the first step; the extra steps run later in the same modal loop,
            // for example on an error box that follows a refused login.
            var steps = new List<Action> { () =>
            {
                LoginForm login = Application.OpenForms.OfType<LoginForm>().Single();
                Assert.Equal("admin", Field<TextBox>(login, "tbLogin").Text);
                Assert.False(Field<CheckBox>(login, "cbWindowsAuth").Checked);
                Field<TextBox>(login, "tbPassword").Text = password;
                Field<Button>(login, "btnOk").PerformClick();
            } };
            steps.AddRange(more);
            MainForm form = Ui.WhileModal(() => new MainForm(), steps.ToArray());
            // A refused login leaves the constructed form disposed, and Show on a disposed form
            // throws.
            if (!form.IsDisposed)
                form.Show();
            Ui.Pump();
            return form;
        }

        static void StartFromTree(MainForm form, string group, string item)
        {
            TreeView tree = Field<TreeView>(form, "treeApplications");
            // Nodes[0] is the single root. Group and item are matched by text, and Single throws
            // on a missing or duplicated name.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == group)
                .Nodes.Cast<TreeNode>().Single(n => n.Text == item);
            Handler(form, "treeApplications_DoubleClick");
            Ui.Pump();
        }

        static void Menu(MainForm form, string item)
        {
            Field<ToolStripMenuItem>(form, item).PerformClick();
            Ui.Pump();
        }

        [Fact]
        public void LoginOpensShellConnectedAsTheUser()
        {
            MainForm form = Start();

            Assert.False(form.IsDisposed);
            Assert.Equal(AppName(), form.Text);
            Assert.Equal(string.Format("Подключение к : 127.0.0.1,{0}.dbo - admin", db.Port), Field<ToolStripStatusLabel>(form, "statusBarUserName").Text);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithServerMessageAndShellCloses()
        {
            string shown = null;
            MainForm form = Start("wrong", () => shown = CloseMessage("Ошибки входа"));

            Assert.True(form.IsDisposed);
            Assert.StartsWith("Login failed for user 'admin'.", shown);
            Assert.Contains(shown, UsersLog.ReadLog());
        }

        [Fact]
        public void ApplicationTreeIsBuiltFromApplicationsXml()
        {
            TreeNode root = Field<TreeView>(Start(), "treeApplications").Nodes[0];

            Assert.Equal(new[] { "Весовая", "Справочники", "Настройки", "Отчёты" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(11, root.Nodes[1].Nodes.Count);
            var item = (ApplicationMenuItem)root.Nodes[1].Nodes[0].Tag;
            Assert.Equal("Справочники/" + Clients, item.FullName);
            Assert.Equal("Obvevik.Calsarel.Auto.Data.ClientsFrame", item.StartFrame);
            Assert.Equal("Report.xml", ((ApplicationMenuItem)root.Nodes[3].Nodes[0].Tag).Parameters["XMLReportFile"]);
        }

        [Fact]
        public void ModuleStartsFromTreeAndAgainFromFavouritesNumbered()
        {
            MainForm form = Start();
            StartFromTree(form, "Справочники", Clients);
            Field<Button>(form, "btnFavoriteMenu").PerformClick();
            Field<ListView>(form, "FavoritesList").Items[0].Selected = true;
            Handler(form, "FavoritesList_DoubleClick");
            Ui.Pump();

            // Both keys are numbered, but the window title carries the number only from the second
            // copy on, for example "[2]" becomes " [2]".
            Assert.Equal(new[] { Clients + "[1]", Clients + "[2]" }, form.StartedAppList().Keys);
            Assert.Equal(new[] { Clients, Clients + " [2]" }, form.StartedAppList().Values.Cast<Form>().Select(f => f.Text));
            Assert.All(form.StartedAppList().Values.Cast<Form>(), f => Assert.True(f.Visible));
        }

        [Fact]
        public void MissingLibraryIsReportedAndNothingStarts()
        {
            MainForm form = Start();
            // The catalog is repointed while the shell is running; the assertions show that the
            // next module start reads the new folder.
            Catalog(Path.Combine(dir, "нет"));
            string shown = null;
            // WhileModal takes a function, so the action returns a dummy 0.
            Ui.WhileModal(() => { StartFromTree(form, "Весовая", "Транспорт"); return 0; },
                () => shown = CloseMessage("Подключение сборки"));

            Assert.Equal("Не найдена библиотека : " + Path.Combine(dir, "нет", "Obvevik.Calsarel.Auto.Data.dll"), shown);
            Assert.Contains(shown, UsersLog.ReadLog());
            Assert.Empty(form.StartedAppList());
        }

        [Fact]
        public void FavouritesAreSavedOnExitReloadedAndClearedFromMenu()
        {
            MainForm form = Start();
            StartFromTree(form, "Справочники", Clients);
            StartFromTree(form, "Справочники", "Список водителей");
            Menu(form, "mnuApp_Exit");

            Assert.True(form.IsDisposed);
            // Favorites are saved newest first.
            Assert.Equal(new[] { "Obvevik.Calsarel.Auto.Data.DriversFrame", "Obvevik.Calsarel.Auto.Data.ClientsFrame" },
                XDocument.Load("Favorites.xml").Root.Elements("Favorite").Select(f => f.Value));

            form = Start();
            Assert.Equal(new[] { "Список водителей", Clients }, Field<ListView>(form, "FavoritesList").Items.Cast<ListViewItem>().Select(i => i.Text));
            // With saved favorites only the favorites tab is shown; after clearing, only the menu
            // tab is shown.
            Assert.Same(Field<TabPage>(form, "tabPageFavoriteItems"), Field<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Single());
            Menu(form, "mnuSysytem_ClearFavorites");
            Assert.Empty(Field<ListView>(form, "FavoritesList").Items);
            Assert.Same(Field<TabPage>(form, "tabPageMenuItems"), Field<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Single());
            Menu(form, "mnuApp_Exit");

            Assert.Empty(XDocument.Load("Favorites.xml").Root.Elements());
        }

        [Fact]
        public void MessagesShowTheUserLog()
        {
            Menu(Start(), "mnuSystem_Messages");

            ApplicationErrorForm log = Application.OpenForms.OfType<ApplicationErrorForm>().Single();
            Assert.Contains(string.Format("Выполнен вход. 127.0.0.1,{0}.dbo - admin", db.Port), Field<TextBox>(log, "tbLog").Text);
        }

        [Fact]
        public void AboutShowsApplicationName()
        {
            MainForm form = Start();
            string name = null;
            Ui.WhileModal(() => { Menu(form, "mnuHelp_About"); return 0; }, () =>
            {
                AboutForm about = Application.OpenForms.OfType<AboutForm>().Single();
                name = Field<Label>(about, "lblName").Text;
                about.Close();
            });

            Assert.Equal(AppName(), name);
        }
    }
}
