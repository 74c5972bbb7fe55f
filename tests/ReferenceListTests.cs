using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obvevik.Calsarel.Auto.Data;
using Welvovel.Core.Shell;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;
using Xunit;

namespace Welvovel.Tests
{
    /// <summary>
    /// The reference lists of the module library, started the way the shell starts them (Initialize, then
    /// StartApplication with the login), their records written through their cards.
    /// </summary>
    [Collection("db")]
    public class ReferenceListTests : IDisposable
    {
        readonly Database db;
        readonly string cwd = Directory.GetCurrentDirectory();
        readonly Form shell = new Form();
        readonly List<Form> frames = new List<Form>();
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 6);
        readonly string dir = Path.Combine(Path.GetTempPath(), "welvovel-lists-" + Guid.NewGuid().ToString("N"));

        public ReferenceListTests(Database db)
        {
            this.db = db;
            Directory.CreateDirectory(dir);
            // The stored AUTO connection names another login: the frames must put the shell's login in its place.
            File.WriteAllText(Path.Combine(dir, "AppSettings.xml"), "<settings><sqlserver name=\"AUTO\" connectionstring=\"Data Source=127.0.0.1,"
                + db.Port + ";Initial Catalog=dbo;User ID=nobody;Password=none\" /></settings>");
            Directory.SetCurrentDirectory(dir);
            shell.Show();
        }

        public void Dispose()
        {
            frames.ForEach(f => f.Close());
            shell.Close();
            Directory.SetCurrentDirectory(cwd);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void LoaderListAddsEditsViewsDeletesAndFiltersThroughItsCard()
        {
            db.PassLicenseCheck();
            var frame = Open<LoaderFrame>();
            string name = CardJobs(frame, "dataGridView1", "Name", "iName");
            Assert.DoesNotContain(name, Filter(frame, "browseDataAdapter1", 2, "dataGridView1", "Name"));
            Assert.Contains(name, Filter(frame, "browseDataAdapter1", 3, "dataGridView1", "Name"));
        }

        [Fact]
        public void LoadingAndUnloadingListsSaveThroughTheirCards()
        {
            db.PassLicenseCheck();
            var loading = Open<LoadingFrame>();
            Assert.Empty(Modal(() => Run(loading, "cmdInsert"), f => { Set(f, "iName", "Карьер " + u); Ok(f); }));
            Assert.Contains("Карьер " + u, Column(loading, "dataGridView1", "Name"));
            var unloading = Open<UnLoadingFrame>();
            Assert.Empty(Modal(() => Run(unloading, "cmdInsert"), f => { Set(f, "iName", "Склад " + u); Ok(f); }));
            Assert.Contains("Склад " + u, Column(unloading, "dataGridView1", "Name"));
        }

        [Fact]
        public void ShippedLicenceCheckRefusesTheCardSaveAndKeepsItOpen()
        {
            db.RestoreLicenseCheck();
            var frame = Open<LoadingFrame>();
            bool open = false;
            var left = Modal(() => Run(frame, "cmdInsert"),
                f => { Set(f, "iName", "Карьер " + u); Ok(f); },
                f => { Assert.Contains("Лицензия", Message(f)); Cancel(f); },
                f => { open = f is LoadingForm; Cancel(f); });
            Assert.Empty(left);
            Assert.True(open);
            Assert.DoesNotContain("Карьер " + u, Column(frame, "dataGridView1", "Name"));
        }

        [Fact]
        public void RoadCompanyListAddsEditsViewsDeletesAndFiltersThroughItsCard()
        {
            db.PassLicenseCheck();
            var frame = Open<RoadCompanyFrame>();
            string name = CardJobs(frame, "dataGridView", "Name", "iName", f => Set(f, "iFullName", "ООО Перевозчик"));
            Assert.DoesNotContain(name, Filter(frame, "browseDataAdapter", 2, "dataGridView", "Name"));
            Assert.Contains(name, Filter(frame, "browseDataAdapter", 3, "dataGridView", "Name"));
        }

        [Fact]
        public void DriversListAddsEditsViewsDeletesAndFiltersThroughItsCard()
        {
            db.PassLicenseCheck();
            var frame = Open<DriversFrame>();
            string name = CardJobs(frame, "dataGridView1", "Name", "iName", f => Set(f, "iPassport", "1234 567890"));
            Assert.DoesNotContain(name, Filter(frame, "browseDataAdapter", 2, "dataGridView1", "Name"));
            Assert.Contains(name, Filter(frame, "browseDataAdapter", 3, "dataGridView1", "Name"));
        }

        [Fact]
        public void VehicleCardLinksDriversAndTheListFindsEditsDeletesAndFilters()
        {
            db.PassLicenseCheck();
            var driver = new DriverEntity();
            driver.Name.Value = "Водитель " + u;
            Sql.InsertDriver(ref driver);
            var other = new AutoEntity();
            other.AutoNumber.Value = "Б" + u;
            Sql.InsertAuto(ref other);
            var frame = Open<AutoFrame>();
            List<string> linked = null;
            Assert.Empty(Modal(() => Run(frame, "cmdInsert"),
                f => { Set(f, "iAutoNumber", "А" + u); Set(f, "iAutoInfo", "Самосвал"); Ok(f); },
                f => f.DialogResult = DialogResult.Yes, // «Произвести привязку Водителей к Автомобилю?»
                f => Run(f, "cmdAddDriver"),
                f => { ((ComboBox)F(f, "iDriver")).SelectedValue = driver.Id.Value; Ok(f); },
                f => { linked = Column(f, "dataGridView1", "DriverName"); Cancel(f); }));
            Assert.Equal(new[] { driver.Name.Value }, linked);
            Assert.Equal(driver.Name.Value, Value(frame, "dataGridView", "AutoNumber", "А" + u, "DriversList"));

            Pick(frame, "dataGridView", "AutoNumber", "Б" + u);
            DataRow found = null;
            ((BrowseDataAdapter)F(frame, "browseDataAdapter")).FindValueFinished += (s, e) => found = e.ReturnValue;
            Assert.Empty(Modal(((BrowseDataAdapter)F(frame, "browseDataAdapter")).ProcessFindValue, f => { Set(f, "iAutoNumber", "А" + u); Ok(f); }));
            Assert.Equal("А" + u, Convert.ToString(((DataRowView)((DataGridView)F(frame, "dataGridView")).CurrentRow.DataBoundItem)["AutoNumber"]));
            Assert.Equal("А" + u, found["AutoNumber"]);

            Assert.Empty(Modal(() => Run(frame, "cmdUpdate"), f => { Set(f, "iAutoInfo", "Тягач"); Ok(f); }));
            string shown = null;
            Pick(frame, "dataGridView", "AutoNumber", "А" + u);
            Assert.Empty(Modal(() => Run(frame, "cmdView"), f => { shown = ((Control)F(f, "iAutoInfo")).Text; Cancel(f); }));
            Assert.Equal("Тягач", shown);
            Pick(frame, "dataGridView", "AutoNumber", "А" + u);
            Assert.Empty(Modal(() => Run(frame, "cmdDelete"), Ok));
            Assert.DoesNotContain("А" + u, Filter(frame, "browseDataAdapter", 2, "dataGridView", "AutoNumber"));
            Assert.Contains("А" + u, Filter(frame, "browseDataAdapter", 3, "dataGridView", "AutoNumber"));
        }

        [Fact]
        public void DriverLinksListShowsAllLinksEditsTheDriverAndDropsTheLink()
        {
            db.PassLicenseCheck();
            var driver = new DriverEntity();
            driver.Name.Value = "Связь " + u;
            Sql.InsertDriver(ref driver);
            var auto = new AutoEntity();
            auto.AutoNumber.Value = "В" + u;
            Sql.InsertAuto(ref auto);
            var link = new DriverLinkEntity();
            link.AutoId.Value = (int)auto.Id.Value;
            link.DriverId.Value = driver.Id.Value;
            Sql.AddDriverLink(link);

            var frame = Open<DriverLinks>();
            Assert.Empty(Modal(() => Run(frame, "cmdAddDriver")));   // from the tree the list has no vehicle to link a driver to
            Assert.Equal("В" + u, Value(frame, "dataGridView1", "DriverName", "Связь " + u, "AutoNumber"));
            Pick(frame, "dataGridView1", "DriverName", "Связь " + u);
            Assert.Empty(Modal(() => Run(frame, "cmdUpdateDriver"), f => { Set(f, "iName", "Связь2 " + u); Ok(f); }));
            string shown = null;
            Pick(frame, "dataGridView1", "DriverName", "Связь2 " + u);
            Assert.Empty(Modal(() => Run(frame, "cmdViewDriver"), f => { shown = ((Control)F(f, "iName")).Text.Trim(); Cancel(f); }));
            Assert.Equal("Связь2 " + u, shown);
            Pick(frame, "dataGridView1", "DriverName", "Связь2 " + u);
            Run(frame, "cmdDeleteDriverLink");
            Assert.Equal("0", Value(frame, "dataGridView1", "DriverName", "Связь2 " + u, "Status"));
        }

        [Fact]
        public void ClientsListFiltersByTypeAndStatusAndItsPriceCommandOpensThePricesOfTheClient()
        {
            db.PassLicenseCheck();
            var freight = Freight("Щебень " + u);
            var frame = Open<ClientsFrame>();
            Assert.Empty(Modal(() => Run(frame, "cmdInsert"), f => { Set(f, "iShortName", "Получатель " + u); ((CheckBox)F(f, "cbReceiver")).Checked = true; Ok(f); }));
            Assert.Contains("Получатель " + u, Column(frame, "dataGridView", "ShortName"));
            var adapter = (BrowseDataAdapter)F(frame, "browseDataAdapter");
            Modal(adapter.ProcessEditTerms, f => { ((CheckBox)F(f, "cbSender")).Checked = true; Ok(f); });
            Assert.DoesNotContain("Получатель " + u, Column(frame, "dataGridView", "ShortName"));
            Modal(adapter.ProcessEditTerms, f => { ((CheckBox)F(f, "cbSender")).Checked = false; ((CheckBox)F(f, "cbReceiver")).Checked = true; Ok(f); });
            Assert.Contains("Получатель " + u, Column(frame, "dataGridView", "ShortName"));

            // The price command hands the user on: the price list opens for this client and takes a new price.
            List<string> prices = null;
            Pick(frame, "dataGridView", "ShortName", "Получатель " + u);
            Assert.Empty(Modal(() => Run(frame, "cmdPrice"),
                f => Run(f, "cmd_Insert"),
                f => { ((ComboBox)F(f, "iFreight")).SelectedValue = freight.Id.Value; ((NumericUpDown)F(f, "iPrice")).Value = 150; Ok(f); },
                f => { prices = Column(f, "dataGridView1", "FreightName"); Cancel(f); }));
            Assert.Equal(new[] { "Щебень " + u }, prices);

            string name = CardJobs(frame, "dataGridView", "ShortName", "iShortName", f => ((CheckBox)F(f, "cbReceiver")).Checked = true);
            Assert.DoesNotContain(name, Column(frame, "dataGridView", "ShortName"));
            Modal(adapter.ProcessEditTerms, f => { Set(f, "iStatus", 2); Ok(f); });
            Assert.Contains(name, Column(frame, "dataGridView", "ShortName"));
        }

        [Fact]
        public void FreightListAddsEditsViewsDeletesAndFiltersAndItsPriceCommandOpensThePricesOfTheFreight()
        {
            db.PassLicenseCheck();
            var client = Client("Завод " + u);
            var freight = Freight("Песок " + u);
            var frame = Open<FreightFrame>();
            List<string> prices = null;
            Pick(frame, "dataGridView", "Name", "Песок " + u);
            Assert.Empty(Modal(() => Run(frame, "cmdPrice"),
                f => Run(f, "cmd_Insert"),
                f => { ((ComboBox)F(f, "iClient")).SelectedValue = client.Id.Value; ((NumericUpDown)F(f, "iPrice")).Value = 90; Ok(f); },
                f => { prices = Column(f, "dataGridView1", "ClientShortName"); Cancel(f); }));
            Assert.Equal(new[] { "Завод " + u }, prices);

            // The weighing card draws a freight's temperature between its minimum and maximum (an empty one is 0):
            // a minimum above the maximum keeps the card open.
            Assert.NotEmpty(Modal(() => Run(frame, "cmdInsert"), f => { Set(f, "iName", "Газ " + u); Set(f, "iMinTemperature", 510); Ok(f); }));
            Assert.DoesNotContain("Газ " + u, Column(frame, "dataGridView", "Name"));

            string name = CardJobs(frame, "dataGridView", "Name", "iName", f => Set(f, "iCode", "К" + u));
            Assert.DoesNotContain(name, Column(frame, "dataGridView", "Name"));
            Assert.Contains(name, Filter(frame, "browseDataAdapter", 3, "dataGridView", "Name"));
        }

        [Fact]
        public void FreightPriceListAsksItsTermsOnOpenAndEditsViewsDeletesPrices()
        {
            db.PassLicenseCheck();
            var client = Client("Комбинат " + u);
            var freight = Freight("Глина " + u);
            // Lists of more than one item (with a single item Mono selects it by itself).
            var other = Client("Завод " + u);
            var sand = Freight("Песок " + u);
            var price = new FreightPriceEntity();
            price.FreightId.Value = freight.Id.Value;
            price.ClientId.Value = client.Id.Value;
            price.Price.Value = 10;
            price.DayDate.Value = DateTime.Today;
            Sql.InsertFreightPrice(ref price);

            var frame = Open<FreightPriceFrame>(f => { ((ComboBox)F(f, "iClient")).SelectedValue = client.Id.Value; Ok(f); });
            Assert.Equal(new[] { "Глина " + u }, Column(frame, "dataGridView1", "FreightName"));
            Assert.Empty(Modal(() => Run(frame, "cmd_Update"), f => { ((NumericUpDown)F(f, "iPrice")).Value = 25; Ok(f); }));
            Assert.Equal(25m, Convert.ToDecimal(Value(frame, "dataGridView1", "FreightName", "Глина " + u, "Price")));
            decimal viewed = 0;
            Assert.Empty(Modal(() => Run(frame, "cmd_View"), f => { viewed = ((NumericUpDown)F(f, "iPrice")).Value; Cancel(f); }));
            Assert.Equal(25m, viewed);
            Assert.Empty(Modal(() => Run(frame, "cmd_Delete"), Ok));
            Assert.Equal("0", Value(frame, "dataGridView1", "FreightName", "Глина " + u, "Status"));
            // Started from the tree its terms show no client and no freight, and a new price takes the ones its card shows.
            string[] terms = null, shown = null;
            var all = Open<FreightPriceFrame>(f => { terms = new[] { ((ComboBox)F(f, "iClient")).Text, ((ComboBox)F(f, "iFreight")).Text }; Ok(f); });
            Assert.Equal(new[] { "", "" }, terms);
            Assert.Empty(Modal(() => Run(all, "cmd_Insert"), f => { shown = new[] { ((ComboBox)F(f, "iClient")).Text, ((ComboBox)F(f, "iFreight")).Text }; ((NumericUpDown)F(f, "iPrice")).Value = 5; Ok(f); }));
            Assert.Equal(shown[1], ((BrowseDataAdapter)F(all, "browseDataAdapter")).GetCurrentRow<DataRow>()["FreightName"]);

            // Сохранить writes the list as CSV, its Cyrillic headers readable (the default encoding comes from the locale).
            string csv = Path.Combine(dir, "prices.csv");
            Assert.Empty(Modal(((BrowseDataAdapter)F(frame, "browseDataAdapter")).ProcessSaveButtonClick, f =>
            {
                FormsTests.AllControls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = csv;
                Ok(f);
            }));
            Assert.StartsWith("Состояние;Дата;", File.ReadAllLines(csv)[0].TrimStart('\uFEFF'));
            Assert.Contains("Глина " + u, File.ReadAllText(csv));
        }

        [Fact]
        public void PowerAgreementListAddsEditsViewsDeletesAndFiltersByTermAndStatus()
        {
            db.PassLicenseCheck();
            var expired = new PowerAgreementEntity();
            expired.Number.Value = "Стар" + u;
            expired.DateFrom.Value = DateTime.Today.AddDays(-30);
            expired.DateInto.Value = DateTime.Today.AddDays(-1);
            Sql.InsertPowerAgreement(ref expired);
            var frame = Open<PowerAgreementsFrame>();
            string name = CardJobs(frame, "dataGridView", "Number", "iNumber",
                f => { Set(f, "iDateFrom", DateTime.Today.AddDays(-1)); Set(f, "iDateInto", DateTime.Today.AddDays(30)); });
            Assert.Contains(name, Filter(frame, "browseDataAdapter", 4, "dataGridView", "Number"));
            Assert.DoesNotContain(name, Filter(frame, "browseDataAdapter", 3, "dataGridView", "Number"));
            Assert.Contains("Стар" + u, Column(frame, "dataGridView", "Number"));
            Assert.DoesNotContain("Стар" + u, Filter(frame, "browseDataAdapter", 2, "dataGridView", "Number"));
        }

        [Fact]
        public void GlobalParameterListShowsTheSeedAndAddsEditsViewsDeletesParameters()
        {
            db.PassLicenseCheck();
            var frame = Open<GlobalParamsFrame>();
            Assert.Contains("FreightPrice", Column(frame, "dataGridView1", "ParamCode"));
            string name = CardJobs(frame, "dataGridView1", "ParamName", "iParamName", f => { Set(f, "iParamCode", "Test" + u); Set(f, "iFlag", 7); }, "cmd_");
            Assert.DoesNotContain(name, Column(frame, "dataGridView1", "ParamName"));
        }

        [Fact]
        public void PrintFormRegistryShowsTheSeedAndAddsEditsViewsDeletesForms()
        {
            db.PassLicenseCheck();
            var frame = Open<ReportsAccessorFrame>();
            Assert.Contains("Товарно-транспортная накладная", Column(frame, "dataGridView", "Name"));
            string name = CardJobs(frame, "dataGridView", "Name", "iName", f => Set(f, "iTemplatePath", "Act.xml"));
            Assert.Equal("0", Value(frame, "dataGridView", "Name", name, "Status"));
        }

        [Fact]
        public void CameraListAddsEditsViewsDeletesCameras()
        {
            db.PassLicenseCheck();
            var frame = Open<CameraFrame>();
            string name = CardJobs(frame, "dataGridView", "Name", "iName", f => Set(f, "iScreenShotUri", "http://127.0.0.1/snap.jpg"));
            Assert.DoesNotContain(name, Column(frame, "dataGridView", "Name"));
        }

        // ---- how the tests drive the program ----

        SQLDataClass Sql { get { return new SQLDataClass(db.ConnectionString); } }

        /// <summary>A customer (Flag 2) stored under the name.</summary>
        ClientsEntity Client(string name)
        {
            var client = new ClientsEntity();
            client.ShortName.Value = name;
            client.Flag.Value = 2;
            Sql.InsertClient(ref client);
            return client;
        }

        FreightsEntity Freight(string name)
        {
            var freight = new FreightsEntity();
            freight.Name.Value = name;
            Sql.InsertFreight(ref freight);
            return freight;
        }

        /// <summary>
        /// The card jobs of a list: add (fill, then the name field), listed; edit the name; view shows it; delete the
        /// edited record. Returns the edited name.
        /// </summary>
        string CardJobs(Form frame, string grid, string column, string field, Action<Form> fill = null, string cmd = "cmd")
        {
            string name = "Запись " + u, edited = "Изменено " + u;
            Assert.Empty(Modal(() => Run(frame, cmd + "Insert"), f => { fill?.Invoke(f); Set(f, field, name); Ok(f); }));
            Assert.Contains(name, Column(frame, grid, column));
            Pick(frame, grid, column, name);
            Assert.Empty(Modal(() => Run(frame, cmd + "Update"), f => { Set(f, field, edited); Ok(f); }));
            string shown = null;
            Pick(frame, grid, column, edited);
            Assert.Empty(Modal(() => Run(frame, cmd + "View"), f => { shown = ((Control)F(f, field)).Text.Trim(); Cancel(f); }));
            Assert.Equal(edited, shown);
            Pick(frame, grid, column, edited);
            Assert.Empty(Modal(() => Run(frame, cmd + "Delete"), Ok));
            return edited;
        }

        /// <summary>Picks line n of the list's filter menu; returns the column as listed then.</summary>
        static List<string> Filter(Form frame, string adapter, int n, string grid, string column)
        {
            Assert.Empty(Modal(((BrowseDataAdapter)F(frame, adapter)).ProcessEditTerms, f =>
            {
                f.Controls.OfType<ListBox>().Single().SelectedIndex = n - 1;
                f.DialogResult = DialogResult.OK;
            }));
            return Column(frame, grid, column);
        }

        T Open<T>(params Action<Form>[] steps) where T : ApplicationBaseFrame, new()
        {
            var frame = new T();
            frames.Add(frame);
            frame.Initialize();
            Assert.Empty(Modal(() => frame.StartApplication(shell, "", new AppUserInfo { Login = "admin", Password = "admin", IsWindowsAuth = false }, new Hashtable()), steps));
            Ui.Pump();
            return frame;
        }

        /// <summary>
        /// Runs act, which shows a modal dialog; each step acts on the newest modal form, posted to its message loop so
        /// that a step may open a further dialog. Whatever is still open after the steps is closed and its message returned.
        /// </summary>
        static List<string> Modal(Action act, params Action<Form>[] steps)
        {
            var left = new List<string>();
            Exception failure = null;
            var all = steps.Select(s => (Action)(() =>
            {
                Form f = Application.OpenForms.Cast<Form>().Last(x => x.Modal);
                f.BeginInvoke((Action)(() => { try { s(f); } catch (Exception ex) { failure = failure ?? ex; } }));
            })).ToList();
            // A dialog whose save failed stays open behind its message, so the sweep is repeated.
            for (int i = 0; i < 3; i++)
                all.Add(() => Application.OpenForms.Cast<Form>().Where(x => x.Modal).Reverse().ToList().ForEach(x => { left.Add(Message(x)); Cancel(x); }));
            Ui.WhileModal(() => { act(); return 0; }, all.ToArray());
            Ui.Pump();
            if (failure != null) throw new Exception("step failed", failure);
            return left;
        }

        static string Message(Form f)
        {
            return f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
        }

        static object F(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Run(object frame, string command) { ((Command)F(frame, command)).Execute(); }

        static void Set(Form f, string field, object value)
        {
            object c = F(f, field);
            if (c is MaskInputCtrl) ((MaskInputCtrl)c).Value.Value = value;
            else ((Control)c).Text = (string)value;
        }

        static void Ok(Form f) { ((Button)f.AcceptButton).PerformClick(); }

        /// <summary>Closes a dialog or message as its cancel button does (Mono keeps OK after a refused save, so Close would save again).</summary>
        static void Cancel(Form f) { f.DialogResult = DialogResult.Cancel; }

        static List<string> Column(object frame, string grid, string column)
        {
            return ((DataGridView)F(frame, grid)).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToList();
        }

        /// <summary>The other column of the listed row whose column holds value.</summary>
        static string Value(object frame, string grid, string column, string value, string other)
        {
            return ((DataGridView)F(frame, grid)).Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem)
                .Where(r => Convert.ToString(r[column]) == value).Select(r => Convert.ToString(r[other])).First();
        }

        static void Pick(object frame, string grid, string column, string value)
        {
            var g = (DataGridView)F(frame, grid);
            var row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column]) == value);
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
