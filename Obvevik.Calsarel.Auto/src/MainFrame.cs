using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

using App.AutoCalsarel;
using Protocols.Calsarel;
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;
using Obvevik.Calsarel.Auto.Data;

namespace Obvevik.Calsarel.Auto
{
    /// <summary>
    /// Журнал взвешиваний (dbo.sv_BaseTable) и весы этого компьютера.
    /// </summary>
    public class MainFrame : ApplicationBaseFrame
    {
        private string ConnectionString;
        private UsersEntity CurrentUser;

        private BrowseDataPanel browseDataPanel = new BrowseDataPanel();
        private BrowseDataAdapter browseDataAdapter = new BrowseDataAdapter();
        private DataGridView dataGridView = new DataGridView();
        private BaseDataset baseDataset = new BaseDataset();
        private ContextMenuData contextMenuData = new ContextMenuData();
        private Label lWeight = new Label();

        #region Весы

        // Порты этого компьютера (pRegisterComPorts), открытые порты и последние показания
        private List<ComPortsEntity> ComPorts = new List<ComPortsEntity>();
        private List<SerialPort> OpenedPorts = new List<SerialPort>();
        private string[] PortInfo = new string[0];
        /// <summary>
        /// Parallel to ComPorts and PortInfo by index; OpenPorts rebuilds all three together, so an
        /// index from one is valid in the others.
        /// </summary>
        private double[] Weights = new double[0];
        // Модель весового терминала для DataParser: элемент scaledevice файла настроек;
        // без него DataParser применяет правило по умолчанию (CI_5010A)
        private string Device = ApplicationsSettings.AppSettings().Descendants("scaledevice").FirstOrDefault()?.Value;
        // Транспорт с тарированием, открытый из этого окна, получает вес
        private AutoFrame autoFrame;
        // Открытое окно взвешивания брутто получает вес
        private FreightInputForm weighingForm;

        #endregion

        public MainFrame(string ConnectionString, UsersEntity CurrentUser)
        {
            this.ConnectionString = ConnectionString;
            this.CurrentUser = CurrentUser;
            Text = "Журнал взвешиваний";
            ClientSize = new Size(1100, 600);
            StartPosition = FormStartPosition.CenterScreen;

            // Колонки журнала; в таблице они объявлены заранее, чтобы грид связался с ними до первой выборки
            dataGridView.Dock = DockStyle.Fill;
            baseDataset.BaseTable.Columns.Add("DayDate", typeof(int));
            dataGridView.Columns.Add(new DataGridViewTDateColumn() { DataPropertyName = "DayDate", HeaderText = "Дата" });
            // Entries are {column name, header, column type}. A null type leaves the table column
            // out, so only the grid column is created.
            foreach (object[] c in new[] {
                new object[] { "KindId", "Вид", null }, new object[] { "TTN", "ТТН", typeof(string) },
                new object[] { "AutoNumber", "Номер Авто", typeof(string) }, new object[] { "DriverName", "Водитель", typeof(string) },
                new object[] { "FreightName", "Груз", typeof(string) }, new object[] { "SenderName", "Отправитель", typeof(string) },
                new object[] { "ReceiverName", "Получатель", typeof(string) }, new object[] { "Brutto", "Брутто", typeof(decimal) },
                new object[] { "Tara", "Тара", typeof(decimal) }, new object[] { "Netto", "Нетто", typeof(decimal) },
                new object[] { "Status", "Состояние", typeof(int) } })
            {
                if (c[2] != null)
                    baseDataset.BaseTable.Columns.Add((string)c[0], (Type)c[2]);
                dataGridView.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = (string)c[0], HeaderText = (string)c[1], Name = (string)c[0] });
            }
            dataGridView.CellFormatting += (s, e) =>
            {
                // This skips header cells and empty values, since Convert.ToInt32 on DBNull
                // throws.
                if (e.RowIndex < 0 || e.Value == null || e.Value == DBNull.Value) return;
                // KindId 1 is shown as receiving and every other value as dispatch, matching what
                // Weighing writes.
                if (e.ColumnIndex == dataGridView.Columns["KindId"].Index)
                    e.Value = Convert.ToInt32(e.Value) == 1 ? "Прием" : "Отпуск";
                // Status 1 is shown as active and every other value as deleted.
                if (e.ColumnIndex == dataGridView.Columns["Status"].Index)
                    e.Value = Convert.ToInt32(e.Value) == 1 ? "Действует" : "Удалена";
            };
            dataGridView.DataSource = baseDataset;
            dataGridView.DataMember = baseDataset.BaseTable.TableName;

            browseDataAdapter.BrowseDataGridView = dataGridView;
            browseDataAdapter.IndexColumns = "Id";
            browseDataAdapter.IsDefaultSetupDataGridView = true;
            browseDataAdapter.IsEditedTermsOnInit = false;
            browseDataAdapter.CreateSelectTerms += (s, e) => { e.Terms = new BaseDatasetTerms(); };
            browseDataAdapter.EditSelectTerms += browseDataAdapter_EditSelectTerms;
            browseDataAdapter.SelectData += (s, e) =>
            {
                // Столбцы - в порядке таблицы грида: после обновления текущая запись ищется по значениям строки (SetCurrentRow)
                DataTable Table = baseDataset.BaseTable.Clone();
                // Merging into a clone keeps the grid's column order and types. Result columns the
                // clone lacks are added at the end, because Merge adds missing schema by default.
                Table.Merge(new SQLDataClass(ConnectionString).GetMainGridData(e.Terms as BaseDatasetTerms).BaseTable);
                e.DataTable = Table;
            };
            // A double-click opens the record read-only, so it never refreshes the journal.
            browseDataAdapter.DoubleClickRow += (s, e) => OpenCurrent(ApplicationBaseForm.BaseFormType.View);
            // Commands created with needRow depend on the row count, so their enabled state is
            // recomputed after every select.
            browseDataAdapter.ExcuteFinished += (s, e) => browseDataPanel.UpdateCommandState();

            browseDataPanel.Dock = DockStyle.Top;
            browseDataPanel.CaptionText = "Журнал взвешиваний";
            browseDataPanel.InformationTextAutoGenerate = true;
            browseDataPanel.ShowSystemButtonsFind = false;
            browseDataPanel.ShowSystemButtonsSave = false;
            browseDataPanel.ShowSystemButtonsSortOrder = false;
            browseDataPanel.DataAdapter = browseDataAdapter;

            lWeight.Dock = DockStyle.Bottom;
            lWeight.Height = 40;
            lWeight.TextAlign = ContentAlignment.MiddleLeft;
            lWeight.Font = new Font(Font.FontFamily, 16, FontStyle.Bold);

            BaseFramePanel.Controls.Add(dataGridView);
            BaseFramePanel.Controls.Add(browseDataPanel);
            BaseFramePanel.Controls.Add(lWeight);

            // Команды журнала
            AddCommand("Прием", (s, e) => Weighing(BaseAutoForm.TaskProcess.Input));
            AddCommand("Отпуск", (s, e) => Weighing(BaseAutoForm.TaskProcess.Output));
            AddCommand("Изменить", (s, e) => OpenCurrent(ApplicationBaseForm.BaseFormType.Edit), true);
            AddCommand("Удалить", (s, e) => OpenCurrent(ApplicationBaseForm.BaseFormType.Delete), true);
            AddCommand("Просмотр / Печать", (s, e) => OpenCurrent(ApplicationBaseForm.BaseFormType.View), true);
            AddCommand("Данные для ГНС", cmdGNS_ProcessCommand, true);
            AddCommand(null, null);
            AddCommand("Транспорт", cmdAuto_ProcessCommand);
            AddCommand("Настройка весов", cmdScale_ProcessCommand);
            AddCommand(null, null);
            AddCommand("Отчет за месяц", (s, e) => ShowReport("Отчет за месяц", new SQLDataClass(ConnectionString).GetReportDataList(MonthTerms())));
            AddCommand("Не выехавшие", (s, e) => ShowReport("Не выехавшие", new SQLDataClass(ConnectionString).GetReportDataNotOutAuto(MonthTerms())));
            AddCommand("Экспорт за месяц", (s, e) => ShowReport("Экспорт за месяц",
                new SQLDataClass(ConnectionString).GetReportExportCO(MonthTerms().DateFrom, MonthTerms().DateInto, new TFlag())));
            AddCommand("Выгрузка для ГНС", cmdXmlExportGNS_ProcessCommand, true);
            AddCommand("История событий", (s, e) => ShowReport("История событий",
                new SQLLogger(ConnectionString).LoadEventsHistory(MonthTerms().DateFrom, MonthTerms().DateInto)));
            // The panel and the adapter share one menu, so commands and separators appear in both.
            browseDataPanel.UserContextMenuData = browseDataAdapter.ContextMenuData = contextMenuData;

            LoadSettings += (s, e) =>
            {
                browseDataAdapter.InitializeAdapter();
                browseDataPanel.Refresh();
                // Reader threads start only after the journal has been initialized.
                OpenPorts();
            };
            // Closing the ports ends the reader threads: IsOpen turns false or Read throws.
            FormClosed += (s, e) => ClosePorts();
        }

        /// <summary>
        /// Команда журнала с пунктом меню; без текста - разделитель. needRow: доступна, если есть записи.
        /// </summary>
        private void AddCommand(string Text, ProcessCommandEventHandler Process, bool needRow = false)
        {
            // For a separator cmd stays null, and the menu item carries no command.
            Command cmd = null;
            if (Text != null)
            {
                cmd = new Command() { Code = Text };
                cmd.ProcessCommand += Process;
                // A needRow command is enabled only while the loaded table has rows;
                // UpdateCommandState re-evaluates this after each select.
                if (needRow)
                    cmd.UpdateCommand += (s, e) => { e.IsEnabled = baseDataset.BaseTable.Rows.Count > 0; };
                UserCommands.Add(cmd);
            }
            contextMenuData.Items.Add(new ContextMenuItem()
            {
                Code = Text,
                Text = Text,
                ItemType = Text == null ? ContextMenuType.Separator : ContextMenuType.MenuItem,
                UserCommand = cmd
            });
        }

        #region Журнал

        // Фильтр журнала: состояние записей
        private void browseDataAdapter_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e)
        {
            // CreateSelectTerms always supplies BaseDatasetTerms, so this cast yields a value.
            BaseDatasetTerms Terms = e.Terms as BaseDatasetTerms;
            using (StatusSettingsForm Frm = new StatusSettingsForm())
            {
                Frm.Text = "Показать";
                Frm.Status.Load(Terms.Status);
                // The dialog edits a copy of the status filter; on cancel the terms stay
                // unchanged.
                e.Cancel = Frm.ShowDialog(ApplicationBaseForm.BaseFormType.Setup) != DialogResult.OK;
                if (!e.Cancel)
                    Terms.Status.Load(Frm.Status);
            }
        }

        // Оформление въезда: прием (KindId 1) или отпуск (KindId 0), затем взвешивание брутто с весов
        private void Weighing(BaseAutoForm.TaskProcess Task)
        {
            using (BaseAutoForm Frm = new BaseAutoForm(ConnectionString, Task))
            {
                // KindId 1 means receiving and 0 means dispatch, the same coding CellFormatting
                // shows.
                Frm.Entity.KindId.Value = Task == BaseAutoForm.TaskProcess.Input ? 1 : 0;
                if (Frm.ShowDialog(ApplicationBaseForm.BaseFormType.Insert) == DialogResult.OK)
                {
                    // Brutto is weighed only after the insert, because weighing loads the record
                    // by its new Id. Refresh and reselection come after weighing, so the grid
                    // shows the weighed values.
                    WeighBrutto(Frm.Entity.Id);
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", new TRowId(Frm.Entity.Id.Value));
                }
            }
        }

        // Брутто записи - с весов; тара - из карточки, нетто = брутто - тара (FreightInputForm).
        // С параметром UseIpCamera взвешивание показывает снимки камер, и после OK они сохраняются с записью
        private void WeighBrutto(TRowId Id)
        {
            SQLDataClass DB = new SQLDataClass(ConnectionString);
            // Cameras are used only when the parameter has a value and it is greater than zero.
            GlobalParamEntity IpCamera = DB.GlobalParamByName("UseIpCamera");
            // While this dialog is open, the field lets ShowWeight feed it the weight. After the
            // using block the form is disposed, so the IsDisposed check in ShowWeight skips it.
            using (weighingForm = new FreightInputForm() { Caption = "Взвешивание Брутто", Task = FreightInputForm.WeightEnum.Brutto,
                ConnectionString = ConnectionString, IsUseCamera = IpCamera.Flag.IsValue && IpCamera.Flag.Value > 0 })
            {
                BaseDataEntity Entity = weighingForm.Entity;
                Entity.Id.Load(Id);
                // The fetch fills the form's own entity through ref.
                DB.FetchBaseTableDataItem(ref Entity);
                if (weighingForm.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == DialogResult.OK)
                {
                    DB.UpdateDataFreight(weighingForm.Entity);
                    // GetImages may be null. Each image is stored under the record Id together
                    // with the weighing task as an int.
                    weighingForm.GetImages?.ForEach(x => DB.InsertCamerasValue(Id, new TInt((int)weighingForm.Task), new TString(Helpers.ImagetoString(x))));
                }
            }
        }

        // Карточка текущей записи: изменение, удаление (с причиной), просмотр с печатью
        private void OpenCurrent(ApplicationBaseForm.BaseFormType Kind)
        {
            BaseDataset.BaseTableRow Row = browseDataAdapter.GetCurrentRow<BaseDataset.BaseTableRow>();
            // With no current row nothing is opened.
            if (Row == null) return;
            using (BaseAutoForm Frm = new BaseAutoForm(ConnectionString))
            {
                Frm.Entity.Id.Value = Row.Id;
                // View never refreshes. Edit and Delete refresh and then reselect the record by
                // Id.
                if (Frm.ShowDialog(Kind) == DialogResult.OK && Kind != ApplicationBaseForm.BaseFormType.View)
                {
                    browseDataPanel.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", new TRowId(Frm.Entity.Id.Value));
                }
            }
        }

        private void cmdGNS_ProcessCommand(object sender, EventArgs e)
        {
            using (GNSForm Frm = new GNSForm(ConnectionString))
            {
                // This command is created with needRow, so it is enabled only while the journal
                // has rows.
                Frm.Entity.Id.Value = browseDataAdapter.GetCurrentRow<BaseDataset.BaseTableRow>().Id;
                if (Frm.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == DialogResult.OK)
                    browseDataPanel.Refresh();
            }
        }

        #endregion

        #region Отчеты

        // Период отчетов: с начала месяца по сегодня
        private ReportTerms MonthTerms()
        {
            ReportTerms Terms = new ReportTerms();
            // This gives the first day of the current month. For example, on the 17th, 1 - 17 =
            // -16 days back lands on the 1st; on the 1st it adds 0.
            Terms.DateFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Terms.DateInto.Value = DateTime.Today;
            return Terms;
        }

        // Выгрузка для ГНС записей журнала в XML (рядом с журналом Logger - во временном каталоге)
        private void cmdXmlExportGNS_ProcessCommand(object sender, EventArgs e)
        {
            // Only the rows currently loaded in the grid are exported, as a comma-separated list
            // of Ids.
            XmlExportGNS Data = new SQLDataClass(ConnectionString).FetchDataForGNS(new TInt(),
                new TFullString(string.Join(",", baseDataset.BaseTable.Rows.OfType<BaseDataset.BaseTableRow>().Select(x => x.Id))));
            // The file name is fixed, so each export overwrites the previous one.
            string FileName = Path.Combine(Path.GetTempPath(), "XmlExportGNS.xml");
            Data.WriteXml(FileName);
            ShowReport(FileName, Data);
        }

        private void ShowReport(string Caption, DataSet Data)
        {
            using (Form Frm = new Form() { Text = Caption, Size = new Size(900, 500), StartPosition = FormStartPosition.CenterParent })
            {
                // Only the first table is shown; a DataSet with no tables shows an empty grid.
                Frm.Controls.Add(new DataGridView()
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    DataSource = Data.Tables.Count > 0 ? Data.Tables[0] : null
                });
                Frm.ShowDialog(this);
            }
        }

        #endregion

        #region Весы

        // Транспорт (AutoFrame) вне оболочки: тарирование доступно, вес передается из этого окна
        private void cmdAuto_ProcessCommand(object sender, EventArgs e)
        {
            // One AutoFrame is reused. A new one is created only when none exists or the old one
            // was closed and disposed.
            if (autoFrame == null || autoFrame.IsDisposed)
                autoFrame = new AutoFrame(ConnectionString, CurrentUser);
            // The window is shown non-modally, so this window keeps receiving port data and
            // passing the weight on.
            autoFrame.Show();
            autoFrame.Activate();
        }

        // Настройка порта весов этого компьютера
        private void cmdScale_ProcessCommand(object sender, EventArgs e)
        {
            // Items are ';'-separated with a trailing ';'. The choice is 1-based, and values
            // outside 1..Count mean no port was chosen.
            int Choice = new SelectedMenu("Весы", string.Join(";", ComPorts.Select(x => x.ComPort.Value)) + ";").Show();
            if (Choice < 1 || Choice > ComPorts.Count) return;
            ComPortsEntity Port = ComPorts[Choice - 1];
            SQLDataClass DB = new SQLDataClass(ConnectionString);
            DB.LoadPlatformData(ref Port);
            // Fields and Names are parallel arrays. The order sets the label beside each box and
            // the name used in error messages.
            TBaseParameter[] Fields = { Port.ComPort, Port.BaundRate, Port.DataBits, Port.StopBits, Port.HandShake, Port.Status };
            string[] Names = { "Порт", "Скорость", "Биты данных", "Стоп-биты", "Квитирование", "Состояние (1 - вкл.)" };
            TextBox[] Boxes = new TextBox[Fields.Length];
            // Rows are 26 px apart, and the buttons sit below the last row.
            Button btnOk = new Button() { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(132, Fields.Length * 26 + 16, 75, 23) };
            Button btnCancel = new Button() { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(213, Fields.Length * 26 + 16, 75, 23) };
            using (Form Frm = new Form()
            {
                Text = "Настройка весов",
                ClientSize = new Size(300, Fields.Length * 26 + 50),
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MaximizeBox = false,
                MinimizeBox = false,
                AcceptButton = btnOk,
                CancelButton = btnCancel
            })
            {
                for (int i = 0; i < Fields.Length; i++)
                {
                    Frm.Controls.Add(new Label() { Text = Names[i], Location = new Point(12, 15 + i * 26), AutoSize = true });
                    // Values are shown and parsed with InvariantCulture, so displayed text
                    // converts back unchanged.
                    Frm.Controls.Add(Boxes[i] = new TextBox()
                    {
                        Text = Fields[i].IsValue ? Fields[i].GetValueStr(CultureInfo.InvariantCulture) : "",
                        Bounds = new Rectangle(140, 12 + i * 26, 148, 20)
                    });
                }
                Frm.Controls.AddRange(new Control[] { btnOk, btnCancel });
                // Значение, которое не переводится в тип поля (и стоп-биты, не переводимые в StopBits), оставляет окно открытым
                Frm.FormClosing += (s, ev) =>
                {
                    if (Frm.DialogResult != DialogResult.OK) return;
                    // i tracks the field being converted, so the message names the field that
                    // failed.
                    int i = 0;
                    try
                    {
                        for (; i < Fields.Length; i++)
                            Fields[i].SetValueStr(Boxes[i].Text, CultureInfo.InvariantCulture);
                        // The stop-bits check runs after the loop, so i is moved to that field for
                        // its message.
                        i = Array.IndexOf(Names, "Стоп-биты");
                        // This is the same parse OpenPorts uses to build the port, so a value it
                        // cannot read is rejected here.
                        Enum.Parse(typeof(StopBits), Port.StopBits.Value);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(Names[i] + ": " + ex.Message, Frm.Text);
                        ev.Cancel = true;
                    }
                };
                // On cancel nothing is saved and the ports are left as they were.
                if (Frm.ShowDialog(this) != DialogResult.OK) return;
            }
            DB.SetPlatformData(Port);
            // The ports are reopened so the saved settings take effect at once.
            OpenPorts();
        }

        // Открыть действующие порты весов этого компьютера с сохраненными настройками
        private void OpenPorts()
        {
            // Ports that are already open are released first, so none is opened twice.
            ClosePorts();
            // Only ports registered for this computer's name are loaded.
            ComPorts = new SQLDataClass(ConnectionString).RegisterComPorts(Environment.MachineName);
            PortInfo = new string[ComPorts.Count];
            Weights = new double[ComPorts.Count];
            for (int i = 0; i < ComPorts.Count; i++)
            {
                ComPortsEntity p = ComPorts[i];
                PortInfo[i] = p.ComPort.Value + ": выкл.";
                // Only Status 1 is opened. Other ports stay marked "off" and contribute weight 0.
                if (!p.Status.IsValue || p.Status.Value != 1) continue;
                // Четность в настройках не хранится
                SerialPort Port = new SerialPort(p.ComPort.Value, p.BaundRate.Value, Parity.None, p.DataBits.Value,
                    (StopBits)Enum.Parse(typeof(StopBits), p.StopBits.Value));
                // The handshake is stored as a number and cast to the Handshake enum.
                Port.Handshake = (Handshake)p.HandShake.Value;
                // Чтение с таймаутом: поток порта завершается, когда порт закрыт
                Port.ReadTimeout = 500;
                // A port that fails to open keeps its error in PortInfo and the log. Its weight
                // stays 0, and the remaining ports are still opened.
                try
                {
                    Port.Open();
                }
                catch (System.Exception ex)
                {
                    PortInfo[i] = p.ComPort.Value + ": " + ex.Message;
                    Logger.Instance.WriteLine(PortInfo[i]);
                    continue;
                }
                PortInfo[i] = p.ComPort.Value + ": нет данных";
                OpenedPorts.Add(Port);
                // This copies i because the lambda would otherwise capture the single loop
                // variable and see its final value.
                int Index = i;
                // As a background thread it does not keep the process alive after the window
                // closes.
                new Thread(() => ReadPort(Index, Port)) { IsBackground = true }.Start();
            }
            ShowWeight();
        }

        private void ClosePorts()
        {
            // Weights and PortInfo are not reset here; OpenPorts rebuilds them.
            OpenedPorts.ForEach(x => x.Close());
            OpenedPorts.Clear();
        }

        // Чтение порта: кадры до CR/LF - в Logger, вес - в окно (поток порта)
        private void ReadPort(int Index, SerialPort Port)
        {
            byte[] Buffer = new byte[256];
            // Data holds a partial frame across reads until a line end arrives.
            string Data = "";
            try
            {
                while (Port.IsOpen)
                {
                    try
                    {
                        // Only the bytes actually read are decoded and appended.
                        Data += Port.Encoding.GetString(Buffer, 0, Port.Read(Buffer, 0, Buffer.Length));
                    }
                    catch (TimeoutException)
                    {
                        // A timeout just loops back to recheck IsOpen.
                        continue;
                    }
                    int End;
                    // Both CR and LF end a frame. For "\r\n", the empty piece between them is
                    // skipped below.
                    while ((End = Data.IndexOfAny(new[] { '\r', '\n' })) >= 0)
                    {
                        string Frame = Data.Substring(0, End);
                        // The remainder after the line end waits for the next read.
                        Data = Data.Substring(End + 1);
                        if (Frame.Trim().Length == 0) continue;
                        Logger.Instance.WriteLine(Port.PortName + ": " + Frame);
                        double Value;
                        // Parser output may use a decimal comma. For example, "12,5" becomes
                        // "12.5" and parses as 12.5. Frames that do not parse are only logged.
                        if (double.TryParse(DataParser.DECODE_COM_DEVICE(Device, Frame).Replace(',', '.'),
                            NumberStyles.Float, CultureInfo.InvariantCulture, out Value))
                            BeginInvoke(new Action(() =>
                            {
                                // The arrays and the label are touched only on the UI thread
                                // through BeginInvoke. If the window is gone, BeginInvoke throws
                                // and the outer catch ends the thread.
                                PortInfo[Index] = Port.PortName + ": " + Value;
                                Weights[Index] = Value;
                                ShowWeight();
                            }));
                    }
                }
            }
            catch (System.Exception)
            {
                // порт закрыт или окно закрыто
            }
        }

        // Вес - сумма платформ (как в окне взвешивания)
        private void ShowWeight()
        {
            // The weight is the sum of all platforms; off or silent ports count 0. For example,
            // 1200 and 1350 show as 2550. Join with "]  [" inside the outer brackets gives "[a]
            // [b]".
            lWeight.Text = string.Format("Вес: {0} кг    [{1}]", Weights.Sum(), string.Join("]  [", PortInfo));
            // The summed weight is pushed to each open receiver on every update.
            if (autoFrame != null && !autoFrame.IsDisposed)
                autoFrame.SerialDataExecute(Weights.Sum());
            if (weighingForm != null && !weighingForm.IsDisposed)
                weighingForm.SerialDataInputValue(Weights.Sum());
        }

        #endregion
    }
}
