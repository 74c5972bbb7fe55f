using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using App.AutoCalsarel;
using Obvevik.Calsarel.Auto.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Report;
using Welvovel.Core.Shell;
using Xunit;

namespace Welvovel.Tests
{
    /// <summary>
    /// Printing from the weighing card (its print menu: Word TTN and passport, the XML report forms, the report
    /// registry's Word and Excel forms) and the cameras (list from the camera service, snapshots beside the weighing).
    /// Templates are read from the current directory, the test output folder, as the program reads them from its own.
    /// </summary>
    [Collection("db")]
    public class PrintTests : IDisposable
    {
        readonly Database db;
        readonly SQLDataClass data;
        readonly string cwd = Directory.GetCurrentDirectory();
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 6);

        static PrintTests()
        {
            // Word and Excel are "installed" when their ProgIDs are registered; Mono's registry is a folder tree.
            string reg = Path.Combine(Path.GetTempPath(), "welvovel-registry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(reg, "ClassesRoot", "word.application"));
            Directory.CreateDirectory(Path.Combine(reg, "ClassesRoot", "excel.application"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", reg);
        }

        public PrintTests(Database db)
        {
            this.db = db;
            data = new SQLDataClass(db.ConnectionString);
            db.PassLicenseCheck();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(cwd);
            db.Root("UPDATE GlobalParams SET Flag = 0 WHERE ParamCode = 'ReportAccessor'");
            db.RestoreLicenseCheck();
        }

        /// <summary>A weighing of kind (0 dispatch, 1 receipt) with its vehicle, driver, sender and freight.</summary>
        BaseDataEntity Weighing(int kind)
        {
            var auto = new AutoEntity(); auto.AutoNumber.Value = "A" + u + "77"; data.InsertAuto(ref auto);
            var driver = new DriverEntity(); driver.Name.Value = "Driver" + u; data.InsertDriver(ref driver);
            var sender = new ClientsEntity(); sender.ShortName.Value = "Sender" + u; data.InsertClient(ref sender);
            var freight = new FreightsEntity(); freight.Name.Value = "Gravel" + u; data.InsertFreight(ref freight);
            var rec = new BaseDataEntity();
            rec.KindId.Value = kind; rec.TypeId.Value = 1; rec.TTN.Value = "T" + u + kind;
            rec.AutoId.Load(auto.Id); rec.DriverId.Load(driver.Id); rec.SenderId.Load(sender.Id); rec.FreightId.Load(freight.Id);
            rec.Brutto.Value = 30170m; rec.Tara.Value = 10050m; rec.Netto.Value = 20120m;
            data.InsertDataFreight(ref rec);
            return rec;
        }

        /// <summary>
        /// Opens the card of the record in view mode and picks item n of its print menu; each step acts on the newest
        /// window that item opens, whatever is left open is closed and its text returned. The item's exception is in error.
        /// </summary>
        List<string> Print(BaseDataEntity rec, int item, out Exception error, params Action<Form>[] steps)
        {
            // Without a window manager Mono cascades new windows; the screen print needs the card on screen.
            var card = new BaseAutoForm(db.ConnectionString) { StartPosition = FormStartPosition.Manual, Location = System.Drawing.Point.Empty };
            card.Entity.Id.Load(rec.Id);
            var left = new List<string>();
            Exception thrown = null;
            var all = new[] { (Action<Form>)(f => Choose(f, item)) }.Concat(steps)
                .Select(s => (Action)(() => s(Application.OpenForms.Cast<Form>().Last(x => x.Modal)))).ToList();
            all.Add(() => Application.OpenForms.Cast<Form>().Where(x => x.Modal && x != card).Reverse().ToList().ForEach(x => { left.Add(Message(x)); x.Close(); }));
            Ui.WhileModal(() => card.ShowDialog(ApplicationBaseForm.BaseFormType.View), () =>
            {
                try { Ui.WhileModal(() => { thrown = Record.Exception(() => ((Button)F(card, "btnPrint")).PerformClick()); return 0; }, all.ToArray()); }
                finally { card.Close(); }
            });
            error = thrown;
            return left;
        }

        [Theory]
        [InlineData(2, 0, "ТОВАРНО-ТРАНСПОРТНАЯ НАКЛАДНАЯ", "(отгрузка груза)")]
        [InlineData(2, 1, "ТОВАРНО-ТРАНСПОРТНАЯ НАКЛАДНАЯ", "(приемка груза)")]
        [InlineData(3, 1, "ПАСПОРТ-НАКЛАДНАЯ", "Пломбы / контейнер:")]
        public void CardWritesTheWordTtnOfTheWeighingKind(int item, int kind, string title, string text)
        {
            var rec = Weighing(kind);
            Exception error = null;
            List<string> left = null;
            var docs = Written(Path.GetTempPath(), "TTN_*.doc", () => left = Print(rec, item, out error));

            string doc = Rtf(File.ReadAllText(docs.Single()));
            Assert.Contains(title + " № T" + u + kind + " от " + DateTime.Today.ToString("dd.MM.yyyy"), doc);
            Assert.Contains(text, doc);
            Assert.Contains("Общество с ограниченной ответственностью «Предприятие»", doc);
            Assert.Contains("A" + u + "77", doc);
            Assert.Contains("Driver" + u, doc);
            Assert.Contains("Нетто: " + 20120m.ToString("F2"), doc);
            Assert.DoesNotContain("[", doc);   // every field of the template is filled
            // The document is then opened with the shell; Mono opens only executables: the failure is shown, the card stays.
            Assert.Null(error);
            Assert.StartsWith("Ошибка : ", left.Single());
        }

        [Theory]
        [InlineData(4, "ТОВАРНО-ТРАНСПОРТНАЯ НАКЛАДНАЯ")]
        [InlineData(5, "ПРОПУСК")]
        [InlineData(6, "ВЕСОВАЯ ВЕДОМОСТЬ")]
        public void CardShowsTheXmlReportFormWithTheWeighing(int item, string title)
        {
            var rec = Weighing(1);
            string shown = null;
            Exception error;
            Assert.Empty(Print(rec, item, out error, f =>
            {
                shown = File.ReadAllText(((XmlReportForm)f).ReportViewer.LocalReport.ReportPath + ".txt");
                f.Close();
            }));
            Assert.Null(error);
            Assert.Contains(title, shown);
            Assert.Contains("Предприятие", shown);
            Assert.Contains("T" + u + "1", shown);
            Assert.Contains("A" + u + "77", shown);
            Assert.Contains("Gravel" + u, shown);
        }

        [Theory]
        [InlineData("Товарно-транспортная накладная", "TTN.rtf")]
        [InlineData("Акт взвешивания (Excel)", "*.xml")]
        public void CardPrintsTheRegistryFormsWhenTheyAreSwitchedOn(string report, string file)
        {
            db.Root("UPDATE GlobalParams SET Flag = 1 WHERE ParamCode = 'ReportAccessor'");
            var rec = Weighing(0);
            Exception error = null;
            List<string> left = null;
            var docs = Written(Path.Combine(Path.GetTempPath(), "Reports"), file, () => left = Print(rec, 2, out error, f =>
            {
                var list = f.Controls.OfType<ListBox>().Single();
                Choose(f, list.Items.Cast<string>().ToList().IndexOf(report) + 1);
            }));

            string doc = Rtf(File.ReadAllText(docs.Single()));
            Assert.Contains("№ " + (file == "*.xml" ? rec.Id.Value + " от " : "T" + u + "0 от ") + DateTime.Today.ToString("dd.MM.yyyy"), doc);
            Assert.Contains("Общество с ограниченной ответственностью «Предприятие»", doc);
            Assert.Contains("A" + u + "77", doc);
            Assert.Contains(20120m.ToString("F2"), doc);
            Assert.DoesNotContain("[", doc);
            Assert.Null(error);
            // The registry path catches the failed opening of the document and says so.
            Assert.StartsWith("Ошибка : ", left.Single());
        }

        [Fact]
        public void CardScreenPrintLandsOnThePdfPrinter()
        {
            // Only where a PDF printer is set up (stubs/Printer/setup.sh): cups-pdf writes each job into its Out folder.
            const string conf = "/etc/cups/cups-pdf.conf";
            if (!File.Exists(conf) || !new System.Drawing.Printing.PrinterSettings().IsValid) return;
            string dir = File.ReadLines(conf).Where(l => l.StartsWith("Out ")).Select(l => l.Substring(4).Trim()).DefaultIfEmpty("${HOME}/PDF").Last()
                .Replace("${HOME}", Environment.GetEnvironmentVariable("HOME"));
            var before = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0];
            var rec = Weighing(1);
            Exception error;
            Assert.Empty(Print(rec, 1, out error));
            Assert.Null(error);
            string pdf = null;   // cups-pdf writes the job a moment later
            for (int i = 0; i < 150 && !(pdf != null && File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF")); i++, System.Threading.Thread.Sleep(200))
                pdf = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").Except(before).FirstOrDefault() : null;
            string page = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF", page);
            Assert.Contains("/Subtype/Image", page);   // the screen capture of the card
        }

        [Fact]
        public void CameraListComesFromTheServiceAndTheWeighingShowsAndStoresTheSnapshots()
        {
            string dir = Path.Combine(Path.GetTempPath(), "welvovel-cameras-" + u);
            int port = FreePort();
            Sh("start.sh", dir, port.ToString());
            var shell = new Form();
            var frame = new CameraFrame();
            try
            {
                db.Root("UPDATE GlobalParams SET Info = 'http://127.0.0.1:" + port + "' WHERE ParamCode = 'HostWelvovelCamera'");
                File.WriteAllText(Path.Combine(dir, "AppSettings.xml"), "<settings><sqlserver name=\"AUTO\" connectionstring=\"" + db.ConnectionString + "\" /></settings>");
                Directory.SetCurrentDirectory(dir);
                shell.Show();
                frame.Initialize();
                db.Root("DELETE FROM Cameras");   // the list opens empty, its commands on a row off
                Assert.Empty(Modal(() => frame.StartApplication(shell, "", new AppUserInfo { Login = "admin", Password = "admin", IsWindowsAuth = false }, new Hashtable())));
                var toolbar = (ToolStrip)F(F(frame, "browseDataPanel"), "systemToolbar");
                Assert.False(toolbar.Items["mnuUpdate"].Enabled);
                Assert.Empty(Modal(() => ((Command)F(frame, "cmdLoadWelvovelCamera")).Execute()));
                Ui.Pump();
                Assert.True(toolbar.Items["mnuUpdate"].Enabled);
                var grid = (DataGridView)F(frame, "dataGridView");
                Assert.Equal(new[] { "Въезд", "Выезд" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)["Name"])));

                var dead = new CameraEntity(); dead.UID.Value = "dead" + u; dead.ScreenShotUri.Value = "http://127.0.0.1:" + FreePort() + "/snap.jpg"; dead.Status.Value = 1;
                data.SetupCamera(dead);
                // An arrival from the weighing journal: its card, then the brutto weighing shows the cameras (UseIpCamera),
                // and its OK stores their snapshots with the record.
                var journal = new Obvevik.Calsarel.Auto.MainFrame(db.ConnectionString, new UsersEntity());
                journal.Show();
                var shown = new List<Bitmap>();
                List<Bitmap> images = null;
                BaseAutoForm card = null;
                Func<Form> top = () => Application.OpenForms.Cast<Form>().Last(x => x.Modal);
                try
                {
                    Ui.WhileModal(() => { journal.UserCommands.Cast<Command>().Single(c => c.Code == "Прием").Execute(); return 0; },
                        () => { card = (BaseAutoForm)top(); ((MaskInputCtrl)F(card, "iTTN")).Value.SqlValueObj = "C" + u; ((Button)F(card, "btnOK")).PerformClick(); },
                        () =>
                        {
                            var weighing = (FreightInputForm)top();
                            images = weighing.GetImages;
                            shown.AddRange(weighing.CamerasForm.Controls[0].Controls.Cast<PictureBox>().Select(box => (Bitmap)box.Image));
                            ((TextBox)F(weighing, "iWeightBrutto")).Text = "30170";
                            ((Button)F(weighing, "button1")).PerformClick();
                        },
                        () => Application.OpenForms.Cast<Form>().Where(x => x.Modal).Reverse().ToList().ForEach(x => x.Close()));
                    // The camera window closed with the weighing, so no later card takes it for the window it is opened from.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is CameraViewList);
                }
                finally { journal.Close(); }
                // The unreachable camera is left out; the window's pictures are the two snapshots the service served.
                Assert.Equal(2, images.Count);
                Func<Bitmap, string> look = x => x.Size + " " + x.GetPixel(160, 120).ToArgb();
                using (var served = new Bitmap(Path.Combine(Database.RepoRoot, "stubs", "Camera", "snapshot.jpg")))
                    Assert.Equal(Enumerable.Repeat(look(served), 2), shown.Select(look));
                // Stored with the weighed record, where its edit card reads them.
                Assert.Equal(2, data.LoadCamerasValue(card.Entity.Id, new Welvovel.Core.Data.TInt()).Count(r => r["ImageData"] != DBNull.Value));
            }
            finally
            {
                frame.Close();
                shell.Close();
                Sh("stop.sh", dir);
                Directory.Delete(dir, true);
            }
        }

        static void Sh(string script, params string[] args)
        {
            using (var p = Process.Start(new ProcessStartInfo("bash", string.Join(" ", new[] { Path.Combine(Database.RepoRoot, "stubs", "Camera", script) }.Concat(args).Select(a => "'" + a + "'"))) { UseShellExecute = false }))
                p.WaitForExit();
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Runs act; whatever modal window it leaves open is closed and its text returned.</summary>
        static List<string> Modal(Action act)
        {
            var left = new List<string>();
            Ui.WhileModal(() => { act(); return 0; }, () => Application.OpenForms.Cast<Form>().Where(x => x.Modal).Reverse().ToList().ForEach(x => { left.Add(Message(x)); x.Close(); }));
            return left;
        }

        /// <summary>Files of dir matching pattern that act writes.</summary>
        static List<string> Written(string dir, string pattern, Action act)
        {
            Directory.CreateDirectory(dir);
            var before = Directory.GetFiles(dir, pattern).ToDictionary(x => x, File.GetLastWriteTimeUtc);
            act();
            return Directory.GetFiles(dir, pattern).Where(x => !before.ContainsKey(x) || before[x] != File.GetLastWriteTimeUtc(x)).ToList();
        }

        /// <summary>The text of an RTF document with its \uN? characters decoded.</summary>
        static string Rtf(string rtf)
        {
            return System.Text.RegularExpressions.Regex.Replace(rtf, @"\\u(-?\d+)\?", m => ((char)int.Parse(m.Groups[1].Value)).ToString());
        }

        // ---- how the tests drive the program ----

        static void Choose(Form menu, int n)
        {
            menu.Controls.OfType<ListBox>().Single().SelectedIndex = n - 1;
            menu.DialogResult = DialogResult.OK;
        }

        static string Message(Form f)
        {
            return f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
        }

        static object F(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }
    }
}
