using System;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Obvevik.Calsarel.Auto;
using Obvevik.Calsarel.Auto.Data;
using Welvovel.Core.Data;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;
using Xunit;

namespace Welvovel.Tests
{
    /// <summary>
    /// The weighing program (002): its journal window as Program starts it, the weighing card, the weighing dialogs fed by
    /// the scale reader, the journal reports and the scale settings, under the Russian culture the program runs with.
    /// Scale frames reach the reader through its port's Read (below SerialPort): a pty opens as a serial port only with
    /// the Mono configuration of stubs/Scale, which a running test process can't take.
    /// </summary>
    [Collection("db")]
    public class WeighingTests : IDisposable
    {
        readonly Database db;
        readonly SQLDataClass data;
        readonly MainFrame frame;
        /// <summary>
        /// Six hex characters make the TTN, vehicle and agreement numbers unique to this test, so
        /// Row's SingleOrDefault never meets rows left by other tests.
        /// </summary>
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// The thread culture outlives the test, so it is saved here and put back in Dispose.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public WeighingTests(Database db)
        {
            this.db = db;
            // The culture is set before anything is parsed or formatted: the stored tare
            // "11200.00" is read back under ru-RU.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            // Paired with RestoreLicenseCheck in Dispose. The licence test restores the check
            // earlier itself.
            db.PassLicenseCheck();
            data = new SQLDataClass(db.ConnectionString);
            frame = new MainFrame(db.ConnectionString, new UsersEntity());
            frame.Show();
            Ui.Pump();
        }

        public void Dispose()
        {
            // autoFrame stays null unless a test opened Транспорт.
            F<Form>(frame, "autoFrame")?.Close();
            frame.Close();
            db.RestoreLicenseCheck();
            Thread.CurrentThread.CurrentCulture = culture;
        }

        [Theory]
        [InlineData("Прием", 1)]
        [InlineData("Отпуск", 0)]
        public void TruckIsRegisteredWeighedFromTheScaleAndShownInTheJournal(string command, int kind)
        {
            AutoEntity auto = Auto(11200m);
            string brutto = null;
            Run(command,
                card => { var a = F<ComboBox>(card, "iAuto"); a.SelectedIndex = a.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["Id"]) == auto.Id.Value); F<MaskInputCtrl>(card, "iTTN").Value.SqlValueObj = "T" + u; },
                card => F<Button>(card, "btnOK").PerformClick(),
                weighing => Scale("00030170 kg\r\n"),
                weighing => { brutto = F<TextBox>(weighing, "iWeightBrutto").Text; F<Button>(weighing, "button1").PerformClick(); });

            Assert.Equal("30170", brutto);
            Assert.StartsWith("Вес: 30170 кг", F<Label>(frame, "lWeight").Text);
            DataRow row = Row("T" + u);
            Assert.Equal(kind, row["KindId"]);
            // Netto is brutto minus the vehicle's stored tare: 30170 - 11200 = 18970.
            Assert.Equal(new[] { 30170m, 11200m, 18970m }, new[] { row["Brutto"], row["Tara"], row["Netto"] }.Cast<decimal>());
            // After saving, the journal's current row is the new record.
            Assert.Equal(row["Id"], Adapter(frame).GetCurrentRow<DataRow>()["Id"]);
        }

        [Fact]
        public void ShippedLicenceCheckRefusesTheCardAndNoRecordAppears()
        {
            db.RestoreLicenseCheck();
            string shown = null;
            Run("Прием",
                card => F<MaskInputCtrl>(card, "iTTN").Value.SqlValueObj = "T" + u,
                card => Modal(F<Button>(card, "btnOK").PerformClick, box => { shown = Message(box); box.Close(); }),
                card => F<Button>(card, "btnCancel").PerformClick());

            Assert.Contains("Лицензия", shown);
            // The journal is refreshed so that a missing row means nothing was stored, not that
            // the data is stale.
            Adapter(frame).Refresh();
            Assert.Null(Row("T" + u));
        }

        [Fact]
        public void SelectedRecordIsEditedViewedAndDeletedWithAReason()
        {
            Select(frame, Record().Id.Value);
            string agreement = null;
            Run("Изменить", card =>
            {
                // Доверенность "+": a new power agreement, then chosen in the card
                Modal(F<Button>(card, "bPowerAgreement_ADD").PerformClick, pa =>
                {
                    F<MaskInputCtrl>(pa, "iNumber").Value.Value = "Д" + u;
                    F<MaskInputCtrl>(pa, "iDateFrom").Value.Value = DateTime.Today;
                    F<MaskInputCtrl>(pa, "iDateInto").Value.Value = DateTime.Today.AddDays(30);
                    F<Button>(pa, "button1").PerformClick();
                });
                agreement = F<ComboBox>(card, "iPowerAgreement").Text;
                F<RichTextBox>(card, "iForward").Text = "Экспедитор " + u;
                F<Button>(card, "btnOK").PerformClick();
            });
            Assert.StartsWith("Д" + u, agreement);
            Assert.Equal(new[] { "Экспедитор " + u, "A" + u }, new[] { Row("T" + u)["Forward"], Row("T" + u)["AutoNumber"] });

            string title = null, ttn = null, auto = null;
            Run("Просмотр / Печать", card =>
            {
                title = card.Text; ttn = F<MaskInputCtrl>(card, "iTTN").Text; auto = F<ComboBox>(card, "iAuto").Text;
                Assert.True(F<Button>(card, "btnPrint").Visible);
                card.Close();
            });
            Assert.StartsWith("Прием товара", title);
            Assert.Equal("T" + u, ttn);
            Assert.Contains("A" + u, auto);   // the card's list shows the record's vehicle

            bool askedAgain = false;
            Run("Удалить", card => Modal(F<Button>(card, "btnOK").PerformClick,
                reason => F<Button>(reason, "button1").PerformClick(),
                reason => { askedAgain = reason is DropItemReason; F<TextBox>(reason, "iReason").Text = "Ошибка оператора"; F<Button>(reason, "button1").PerformClick(); }));
            Assert.True(askedAgain);   // an empty reason keeps the dialog open
            // A deleted record keeps its row with Status 0 and the reason given.
            Assert.Equal(0, Row("T" + u)["Status"]);
            Assert.Equal("Ошибка оператора", Row("T" + u)["Reason"]);
        }

        [Fact]
        public void JournalFilterShowsOnlyRecordsOfTheChosenStatus()
        {
            BaseDataEntity dropped = Record();
            // This gives one record with Status 0 for the Удаленные filter to find.
            data.DropBaseTableItem(dropped.Id, new TString("тест"));
            // Условия, Обновить and Колонки stand on the toolbar at the journal's start size, not in Mono's overflow drop-down.
            var toolbar = F<ToolStrip>(F<BrowseDataPanel>(frame, "browseDataPanel"), "systemToolbar");
            Assert.All(new[] { "_sysmnuTerms", "_sysmnuRefresh", "_sysmnuColumns" }, n => Assert.Equal(ToolStripItemPlacement.Main, toolbar.Items[n].Placement));
            Modal(toolbar.Items["_sysmnuTerms"].PerformClick, f =>
            {
                // Удаленные, picked from the status list's drop-down as a user does
                var status = F<MaskInputCtrl>(f, "iStatus");
                F<Welvovel.Core.Forms.PopupLookup>(status, "popup").PopupButton_Click(null, EventArgs.Empty);
                var list = F<ListBox>(status, "choiceList");
                list.SelectedIndex = 2;
                // OnClick is protected, so it is invoked by reflection; the click on the list is
                // what commits the choice.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                F<Button>(f, "button1").PerformClick();
            });
            // The closed drop-down keeps no keyboard capture, which Mono's message loop would reach, disposed, at the next click.
            Assert.Null(typeof(Application).GetProperty("KeyboardCapture", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            var rows = F<DataSet>(frame, "baseDataset").Tables["BaseTable"].Rows.Cast<DataRow>().ToList();
            Assert.Contains(rows, r => (string)r["TTN"] == "T" + u);
            Assert.All(rows, r => Assert.Equal(0, r["Status"]));
        }

        [Fact]
        public void VehicleTareIsWeighedFromTheScaleAndStored()
        {
            AutoEntity auto = Auto(null);
            Cmd(frame, "Транспорт").Execute();
            var autoFrame = F<AutoFrame>(frame, "autoFrame");
            Ui.Pump();
            Select(autoFrame, auto.Id.Value);
            string tara = null, stored = null;
            // This is the same path as the toolbar button, run through Modal because it opens the
            // weighing dialog.
            Modal(F<Command>(autoFrame, "cmdWeightTara").Execute,
                w => Scale("00011200 kg\r\n"),
                w => { tara = F<TextBox>(w, "iWeightTara").Text; F<Button>(w, "button1").PerformClick(); });
            Assert.Equal("11200", tara);
            Assert.Equal(11200m, Tara(auto));

            // The stored tare comes back as "11200.00" and is parsed again on OK: under ru-RU it stays 11200.
            Select(autoFrame, auto.Id.Value);
            Modal(F<Command>(autoFrame, "cmdWeightTara").Execute, w => { stored = F<TextBox>(w, "iWeightTara").Text; F<Button>(w, "button1").PerformClick(); });
            Assert.Equal("11200.00", stored);
            Assert.Equal(11200m, Tara(auto));
        }

        [Fact]
        public void GnsReadingsOfTheSelectedRecordAreSaved()
        {
            BaseDataEntity rec = Record();
            Select(frame, rec.Id.Value);
            Run("Данные для ГНС", f =>
            {
                Assert.Equal("T" + u, F<TextBox>(f, "iTTN").Text);
                // Values are given both as text and as numbers; the assertion below expects all of
                // them back as numbers.
                foreach (var v in new[] { new object[] { "iTank", 3 }, new object[] { "iCount", 2 }, new object[] { "iTemperature", "15.5" },
                    new object[] { "iPressure", 1.25m }, new object[] { "iDensity", 0.5123m }, new object[] { "iCntrOutgouing", "1234.5" }, new object[] { "iCntrIncoming", "1200" } })
                    F<MaskInputCtrl>(f, (string)v[0]).Value.SqlValueObj = v[1];
                F<Button>(f, "btnOK").PerformClick();
            });
            // This reads the record from the database, not from the journal's dataset.
            DataRow row = data.FetchFullDataBaseTable(rec).Tables["BASE"].Rows[0];
            Assert.Equal(new object[] { 3, 2, 15.5m, 1.25m, 0.5123m, 1234.5m, 1200m },
                new[] { "Tank", "Count", "Temperature", "Pressure", "Density", "CntrOutgouing", "CntrIncoming" }.Select(c => row[c]));
        }

        [Fact]
        public void JournalReportsShowTheMonthsRecords()
        {
            Select(frame, Record().Id.Value);
            foreach (string report in new[] { "Отчет за месяц", "Не выехавшие", "Экспорт за месяц", "Выгрузка для ГНС", "История событий" })
            {
                string text = null;
                Run(report, f =>
                {
                    var table = (DataTable)f.Controls.OfType<DataGridView>().Single().DataSource;
                    text = string.Join("\n", table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                    f.Close();
                });
                // The report name is the failure message, showing which report lacks the record.
                Assert.True(text.Contains("T" + u), report);
            }
        }

        [Fact]
        public void ScalePortSettingsAreSavedAndReadBack()
        {
            // The first port of this machine is changed and then written back in finally, so other
            // tests see the original settings.
            ComPortsEntity port = data.RegisterComPorts(Environment.MachineName)[0];
            data.LoadPlatformData(ref port);
            try
            {
                string[] shown = null;
                string refused = null;
                Run("Настройка весов",
                    menu => { menu.Controls.OfType<ListBox>().Single().SelectedIndex = 0; menu.DialogResult = DialogResult.OK; },
                    f =>
                    {
                        var boxes = f.Controls.OfType<TextBox>().ToList();
                        shown = boxes.Select(b => b.Text).ToArray();
                        // A speed that is no number is shown as an error and the dialog stays open.
                        boxes[1].Text = "abc";
                        // The rejected speed opens a message box, so the click runs through Modal.
                        Modal(((Button)f.AcceptButton).PerformClick, box => { refused = Message(box); box.Close(); });
                        Assert.True(f.Visible);
                        boxes[1].Text = "19200";
                        // Box 5 holds the status; 0 switches the platform off, which the weight
                        // label shows as "выкл.".
                        boxes[5].Text = "0";
                        ((Button)f.AcceptButton).PerformClick();
                    });
                Assert.Equal(new[] { port.ComPort.Value, port.BaundRate.Value.ToString() }, shown.Take(2));
                Assert.StartsWith("Скорость: ", refused);
                var read = new ComPortsEntity();
                read.Id.Load(port.Id);
                data.LoadPlatformData(ref read);
                Assert.Equal(19200, read.BaundRate.Value);
                Assert.Equal(0, read.Status.Value);
                Assert.Contains(port.ComPort.Value + ": выкл.", F<Label>(frame, "lWeight").Text);
            }
            finally { data.SetPlatformData(port); }
        }

        // ---- the program's data, made through its own SQLDataClass ----

        AutoEntity Auto(decimal? tara)
        {
            var auto = new AutoEntity();
            auto.AutoNumber.Value = "A" + u;
            data.InsertAuto(ref auto);
            if (tara != null)
            {
                var t = new AutoTaraEntity();
                t.Id.Load(auto.Id);
                t.Tara.Value = tara.Value;
                data.SetAutoTara(t);
            }
            return auto;
        }

        decimal Tara(AutoEntity auto)
        {
            var t = new AutoTaraEntity();
            t.AutoId.Load(auto.Id);
            data.FetchAutoTara(ref t);
            return t.Tara.Value;
        }

        /// <summary>An arrival with its tare weighed and no brutto yet.</summary>
        BaseDataEntity Record()
        {
            var rec = new BaseDataEntity();
            rec.KindId.Value = 1;
            rec.TTN.Value = "T" + u;
            rec.AutoId.Load(Auto(null).Id);
            rec.Tara.Value = 11200m;
            data.InsertDataFreight(ref rec);
            return rec;
        }

        // ---- how the tests drive the program ----

        /// <summary>Clicks the row of the record with this Id in the refreshed list.</summary>
        static void Select(Form f, long id)
        {
            Adapter(f).Refresh();
            var grid = F<DataGridView>(f, "dataGridView");
            // The first visible cell is used because DataGridView refuses a hidden cell as
            // CurrentCell.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["Id"]) == id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        DataRow Row(string ttn)
        {
            // Returns null when the TTN is absent, and throws if it appears twice.
            return F<DataSet>(frame, "baseDataset").Tables["BaseTable"].Rows.Cast<DataRow>().SingleOrDefault(r => r["TTN"] as string == ttn);
        }

        /// <summary>Feeds frames to the reader of platform 1 through its port, as SerialPort.Read hands them out; then the port closes.</summary>
        void Scale(string frames)
        {
            // The port is never opened. Its stream and open flag are set by reflection so that its
            // Read goes to Line.
            var port = new SerialPort("ttyV0");
            Set(port, "stream", new Line(port, frames).GetTransparentProxy());
            Set(port, "is_open", true);
            // Index 0 is platform 1. The reader returns once Line closes the port.
            typeof(MainFrame).GetMethod("ReadPort", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frame, new object[] { 0, port });
            Ui.Pump();
        }

        /// <summary>The port's stream (an internal interface of System.dll): Read hands out the frames once, then times out on a closed port.</summary>
        class Line : RealProxy
        {
            readonly SerialPort port;
            byte[] bytes;

            public Line(SerialPort port, string frames) : base(typeof(SerialPort).Assembly.GetType("System.IO.Ports.ISerialStream"))
            {
                this.port = port;
                bytes = Encoding.ASCII.GetBytes(frames);
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // Every member other than Read returns null with no out arguments.
                if (call.MethodName != "Read")
                    return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
                // The second Read marks the port closed and times out, which ends the reader's
                // loop.
                if (bytes == null)
                {
                    Set(port, "is_open", false);
                    return new ReturnMessage(new TimeoutException(), call);
                }
                // All frames are copied at once at the given offset, and the requested count is
                // ignored, so the reader's buffer must hold the whole string.
                bytes.CopyTo((byte[])call.Args[0], (int)call.Args[1]);
                int n = bytes.Length;
                bytes = null;
                return new ReturnMessage(n, null, 0, call.LogicalCallContext, call);
            }
        }

        void Run(string command, params Action<Form>[] steps)
        {
            Modal(Cmd(frame, command).Execute, steps);
        }

        /// <summary>
        /// Runs act; each step acts on the newest modal window, and whatever a failed step leaves open is then closed.
        /// A step whose click opens a window runs that click through Modal again (Mono fires no timer inside its own tick).
        /// </summary>
        static void Modal(Action act, params Action<Form>[] steps)
        {
            // Modal windows are closed newest first. Message boxes end through DialogResult OK,
            // other windows through Close.
            Action close = () => Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()
                .ForEach(f => { if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK; else f.Close(); });
            Ui.WhileModal(() => { act(); return 0; },
                steps.Select(s => (Action)(() => s(Application.OpenForms.Cast<Form>().Last(f => f.Modal)))).Concat(new[] { close, close, close }).ToArray());
        }

        static Command Cmd(Welvovel.Core.Forms.ApplicationBaseFrame f, string code)
        {
            return f.UserCommands.Cast<Command>().Single(c => c.Code == code);
        }

        static BrowseDataAdapter Adapter(Form f)
        {
            return F<BrowseDataAdapter>(f, "browseDataAdapter");
        }

        static string Message(Form f)
        {
            // Mono keeps a message box's text in msgbox_text; any other form falls back to its
            // title.
            return f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
        }

        static T F<T>(object o, string name)
        {
            // Unlike Field in ShellTests, this also finds public fields.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }
    }
}
