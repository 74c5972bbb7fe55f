/*
 * Drives the card for one vehicle's entry or exit with freight: it fills the drop-down lists from
 * the database, shows a BaseDataEntity record in the controls, and writes the controls back into
 * that record. LoadData fills every list and, for any mode but Insert, fetches Entity. SetupView
 * then either prepares a new card or copies Entity into the controls. ApplyData copies the
 * controls back into Entity, and the Insert, Update and Delete actions send Entity to
 * SQLDataClass. The shared state is Entity, ConnectionString and the typed datasets bound to the
 * combos, and setting a combo's SelectedValue can fire handlers that reload other lists or fields.
 * The print button offers TTN, pass and weight-list reports built from Entity.Id and global
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Welvovel.Core.Forms;
using Welvovel.Core.Report;
using Obvevik.Calsarel.Auto.Data;
using Welvovel.Core.Data;
using Welvovel.Core;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace App.AutoCalsarel
{
    public partial class BaseAutoForm : ApplicationBaseForm
    {

        /// <summary>
        /// Every database call builds a new SQLDataClass from this string. The parameterless
        /// constructor leaves it null, so it must be set before LoadData runs.
        /// </summary>
        public string ConnectionString { get; set; }
        // Конструктор универсальный формы
        public BaseAutoForm(string ConnectionString)
            : this()
        {
            // The chained parameterless constructor has already built the controls, so only the
            // connection string is left to store here.
            this.ConnectionString = ConnectionString;
        }
        /// <summary>
        /// Chains through the connection-string constructor, which in turn runs
        /// InitializeComponent. The task only affects the caption chosen in InsertAction_SetupView.
        /// </summary>
        public BaseAutoForm(string ConnectionString, TaskProcess task)
            : this(ConnectionString)
        {
            // Read only when the Insert action sets up its view; Update, View and Delete ignore
            // it.
            this.ProcessTask = task;
        }
        /// <summary>
        /// Default gives the generic entry/exit caption when a caller does not say whether goods
        /// arrive or leave.
        /// </summary>
        public TaskProcess ProcessTask = TaskProcess.Default;


        // Само значения по умолчанию формы
        public BaseDataEntity Entity = new BaseDataEntity();

        /// <summary>
        /// Задачи процесса
        /// </summary>
        public enum TaskProcess
        {
            /// <summary>
            /// Input and Output each get their own caption in InsertAction_SetupView; Default and
            /// any other value fall to the generic caption.
            /// </summary>
            Default
            , Input
            , Output
        }

        /// <summary>
        /// Builds the controls, keeps the red header label in step with the caption, and wires the
        /// print menu. The print button stays hidden until ViewAction_SetupView shows it.
        /// </summary>
        public BaseAutoForm()
        {
            this.InitializeComponent();
            // The header copies Text on every change, so the kind prefix that LoadData adds later
            // also shows in the header.
            this.TextChanged += (s, e) => { this.lHeaderBigText.Text = this.Text; };
            btnPrint.Click += (s, e) =>
                {
                    // The menu string holds six entries separated by semicolons. The switch below
                    // handles the results 1 to 6, and any other result, such as a closed menu,
                    // does nothing.
                    SelectedMenu _SelectMenu = new SelectedMenu("Выберите", "Печать формы;Товарно-Транспортная накладная;Паспорт-Накладная;Печать ТТН Накладной;Оформление пропуска;Весовая Ведомость;", 10, new Size(400, 350));
                    switch (_SelectMenu.Show())
                    {
                        case 1:
                            #region Печатная форма
                            // Option 1 prints a screenshot of the form rather than a report: the
                            // page gets the screen pixels found at the form's location and size.
                            PrintDocument _PrintDocument = new PrintDocument();
                            _PrintDocument.PrintPage += (sender, ee) =>
                                {

                                    // This Graphics only provides the resolution for the bitmap;
                                    // the picture itself comes from CopyFromScreen.
                                    Graphics g = this.CreateGraphics();

                                    Size _Size = this.Size;

                                    Bitmap b = new Bitmap(_Size.Width, _Size.Height, g);

                                    Graphics gf = Graphics.FromImage(b);

                                    // Copies from screen coordinates, so any window lying over the
                                    // form at that moment also ends up on the page.
                                    gf.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, _Size);

                                    // Draws the bitmap at the page origin at its pixel size, with
                                    // no scaling to the printable area.
                                    ee.Graphics.DrawImage(b, 0, 0);
                                };
                            _PrintDocument.Print();
                            #endregion
                            break;
                        case 2:
                            #region MSOffice TTN
                            // The ?. operator guards against a missing ReportAccessor parameter.
                            // Only a Flag that has a value and equals exactly 1 takes the
                            // ReportsAccessor path.
                            TInt _XmlReportAccessor = (new SQLDataClass(ConnectionString)).GlobalParamByName("ReportAccessor")?.Flag;
                            if (_XmlReportAccessor != null && _XmlReportAccessor.IsValue && _XmlReportAccessor.Value == 1)
                            {
                                DataTable _Table = Entity.ToDataTable("Table");
                                BaseDataset.BaseTableDataTable _BTable = new BaseDataset.BaseTableDataTable();
                                BaseDataset.BaseTableRow _BRow = _BTable.NewBaseTableRow();
                                _BRow.Id = Entity.Id.SqlValue;
                                _BRow.KindId = Entity.KindId.SqlValue;
                                _BTable.AddBaseTableRow(_BRow);
                                // Passes the first row of the entity's table together with the
                                // header values: the ClientName, ClientFullName and ClinetInfo
                                // global parameters and today's date as day.month.four-digit year.
                                ReportsAccessor.PrintTTN(Entity.ToDataTable("Table").Rows[0],
                                    ConnectionString,
                                    new Dictionary<string, string>()
                                    {
                                        { "CompanyName", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientName").Info.Value },
                                        { "CompanyFullName", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientFullName").Info.Value },
                                        { "CompanyInfo", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClinetInfo").Info.Value },
                                        { "Today", DateTime.Now.ToString("dd.MM.yyyy") }
                                    });
                                // This return leaves the whole click handler, so the Word-based
                                // TTN below runs only when ReportAccessor is not set to 1.
                                return;
                            }
                            // The Word path needs Word on this computer; without it the user gets
                            // only a message box.
                            if (ReportMSOffice.IsPresentWord)
                            {
                                // Separate loading and unloading templates are given; the report
                                // object is handed Entity.Id and picks between the two itself.
                                ReportMSOffice report = new ReportMSOffice(ConnectionString)
                                {
                                    TemplateFileName_Loading = "TTN_Default_Loading.rtf",
                                    TemplateFileName_UnLoading = "TTN_Default_UnLoading.rtf"
                                };
                                report.ProcessCreateTTN(Entity.Id,
                                    new Dictionary<string, string>()
                                    {
                                        { "CompanyName", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientName").Info.Value },
                                        { "CompanyFullName", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientFullName").Info.Value },
                                        { "CompanyInfo", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClinetInfo").Info.Value },
                                        { "Today", DateTime.Now.ToString("dd.MM.yyyy") }
                                    });
                            }
                            else
                                MessageBox.Show("Установите MS WORD на комппьютер!");
                            #endregion
                            break;
                        case 3:
                            #region MSOffice PassportTTN
                            // Like option 2 but with the passport template for both directions. It
                            // has no ReportAccessor branch.
                            if (ReportMSOffice.IsPresentWord)
                            {
                                ReportMSOffice _PassportReport = new ReportMSOffice(ConnectionString)
                                {
                                    TemplateFileName_Loading = "TTN_Default_Passport.rtf",
                                    TemplateFileName_UnLoading = "TTN_Default_Passport.rtf"
                                };
                                _PassportReport.ProcessCreateTTN(Entity.Id,
                                    new Dictionary<string, string>()
                                {
                                    { "CompanyName", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientName").Info.Value },
                                    { "CompanyFullName", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientFullName").Info.Value },
                                    { "CompanyInfo", (new SQLDataClass(ConnectionString)).GlobalParamByName("ClinetInfo").Info.Value },
                                    { "Today", DateTime.Now.ToString("dd.MM.yyyy") }
                                });
                            }
                            else
                                MessageBox.Show("Установите MS WORD на комппьютер!");
                            #endregion
                            break;
                        case 4:
                            #region XmlReportForm
                            // Option 4 renders an XML template. The file is looked up in the
                            // current working directory, which is not always the executable's
                            // folder, and File.ReadAllText throws if it is missing.
                            XmlReportForm f = new XmlReportForm();
                            f.Text = "Печатная Форма ТТН накладной";
                            f.XmlTemplate = System.IO.File.ReadAllText(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "ReportTTN.xml"), Encoding.Default);
                            f.ShowInTaskbar = false;
                            // Holds one row of header values for the template. The column names
                            // carry a System prefix, unlike the dictionary keys used by the Word
                            // reports.
                            DataTable _XmlTable = new DataTable();
                            _XmlTable.Columns.AddRange(new DataColumn[] 
                            {
                                new DataColumn(){ ColumnName = "SystemClientName" },
                                new DataColumn(){ ColumnName = "SystemClientFullName" },
                                new DataColumn(){ ColumnName = "SystemClientInfo" },
                                new DataColumn(){ ColumnName = "Today" }
                            });
                            _XmlTable.Rows.Add(new object[] { 
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientName").Info.Value,
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientFullName").Info.Value,
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClinetInfo").Info.Value,
                                DateTime.Now.ToString("dd.MM.yyyy")
                            });
                            f.EntityTable = _XmlTable;
                            // This data connection is wrapped in using and disposed as soon as the
                            // report values are fetched.
                            using (SQLDataClass _SData = new SQLDataClass(ConnectionString))
                            {
                                f.ValuesDataset = _SData.PrintTTNInfo(Entity.Id);
                            }
                            // The report opens modally in View mode, so the print handler waits
                            // until the user closes it.
                            f.ShowDialog(BaseFormType.View, true);
                            #endregion
                            break;
                        case 5:
                            #region PrintByPass
                            // Option 5 builds the same four-column header row as option 4 but uses
                            // the pass template and the pass dataset.
                            XmlReportForm _RByPass = new XmlReportForm();
                            _RByPass.Text = "Оформление пропуска";
                            _RByPass.XmlTemplate = System.IO.File.ReadAllText(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "ReportByPass.xml"), Encoding.Default);
                            _RByPass.ShowInTaskbar = false;
                            DataTable _byPassTable = new DataTable();
                            _byPassTable.Columns.AddRange(new DataColumn[] 
                            {
                                new DataColumn(){ ColumnName = "SystemClientName" },
                                new DataColumn(){ ColumnName = "SystemClientFullName" },
                                new DataColumn(){ ColumnName = "SystemClientInfo" },
                                new DataColumn(){ ColumnName = "Today" }
                            });
                            _byPassTable.Rows.Add(new object[] { 
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientName").Info.Value,
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientFullName").Info.Value,
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClinetInfo").Info.Value,
                                DateTime.Now.ToString("dd.MM.yyyy")
                            });
                            _RByPass.EntityTable = _byPassTable;
                            using (SQLDataClass _SData = new SQLDataClass(ConnectionString))
                            {
                                _RByPass.ValuesDataset = _SData.GetReportByPass(Entity.Id);
                            }
                            _RByPass.ShowDialog(BaseFormType.View, true);
                            #endregion
                            break;
                        case 6:
                            #region PrintWeightList
                            // Option 6 repeats the same pattern with the weight-list template and
                            // its own caption.
                            XmlReportForm _WeightList = new XmlReportForm();
                            _WeightList.Text = "Весовая Ведомость";
                            _WeightList.XmlTemplate = System.IO.File.ReadAllText(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "ReportWeightList.xml"), Encoding.Default);
                            _WeightList.ShowInTaskbar = false;
                            DataTable _WeightListTable = new DataTable();
                            _WeightListTable.Columns.AddRange(new DataColumn[] 
                            {
                                new DataColumn(){ ColumnName = "SystemClientName" },
                                new DataColumn(){ ColumnName = "SystemClientFullName" },
                                new DataColumn(){ ColumnName = "SystemClientInfo" },
                                new DataColumn(){ ColumnName = "Today" }
                            });
                            _WeightListTable.Rows.Add(new object[] { 
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientName").Info.Value,
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClientFullName").Info.Value,
                                (new SQLDataClass(ConnectionString)).GlobalParamByName("ClinetInfo").Info.Value,
                                DateTime.Now.ToString("dd.MM.yyyy")
                            });
                            _WeightList.EntityTable = _WeightListTable;
                            using (SQLDataClass _SData = new SQLDataClass(ConnectionString))
                            {
                                _WeightList.ValuesDataset = _SData.GetReportByPass(Entity.Id);
                            }
                            _WeightList.ShowDialog(BaseFormType.View, true);
                            #endregion
                            break;
                    }
                };
        }

        /// <summary>
        /// Order matters here. The auto list must be filled before the drivers and the tare are
        /// loaded, because both read iAuto's selection. The freight and power-agreement handlers
        /// are then called by hand so that the code, price and agreement fields are filled even if
        /// binding raised no change event.
        /// </summary>
        private void BaseAutoForm_LoadData(object sender, EventArgs e)
        {
            // Subscribed in code rather than in the designer. Every later change of car reloads
            // that car's drivers and takes its tare into iTara.
            iAuto.SelectedIndexChanged += (s, ee) =>
                {
                    ReloadDriverByAuto();
                    ReloadAutoTaraByAuto();
                };
            ReloadAutoList();
            ReloadDriverByAuto();
            ReloadAutoTaraByAuto();
            ReloadRoadCompanyList();
            ReloadFreightList();
            // At this point the customer and receiver lists are still empty, so the price computed
            // here comes only from the freight's own Amount. SetupView recomputes it for new cards
            // once all lists are filled.
            iFreight_SelectedIndexChanged(iFreight, new EventArgs());
            ReloadLoadingList();
            ReloadLoaderList();
            ReloadUnLoadingList();
            ReloadCustomerList();
            ReloadSenderList();
            ReloadReceiverList();
            ReloadPowerAgreementsList();
            iPowerAgreement_SelectedIndexChanged(iPowerAgreement, new EventArgs());
            // A new card has no stored record; every other mode fills Entity from the database by
            // reference before SetupView copies it into the controls.
            if (FormKind != BaseFormType.Insert)
            {
                new SQLDataClass(ConnectionString).FetchBaseTableDataItem(ref this.Entity);
                // KindId 1 prefixes the caption for receiving goods and 0 for issuing goods; any
                // other value leaves the caption as it is. The prefix is joined with no separator.
                switch (Entity.KindId.SqlValue)
                {
                    case 1:
                        Text = "Прием товара" + Text;
                        break;
                    case 0:
                        Text = "Отпуск товара" + Text;
                        break;
                }
            }
        }

        /// <summary>
        /// Picks the caption for a new card from ProcessTask: Input and Output share one format
        /// string with different wording, and anything else gets the generic entry/exit title.
        /// </summary>
        private void InsertAction_SetupView(object sender, EventArgs e)
        {
            switch (ProcessTask)
            {
                case TaskProcess.Input:
                case TaskProcess.Output:
                    Text = String.Format("Оформление : {0}", (ProcessTask == TaskProcess.Input ? "Прием. Приехал с грузом!" : "Отпуск. Уезжает с грузом!"));
                    break;
                default:
                    Text = "Карточка Въезда / Выезда";
                    break;

            }
            // A new card records the name of the computer it is created on; ApplyData later copies
            // this label into Entity.MachineName.
            iMachineName.Text = Environment.MachineName;
        }

        /// <summary>
        /// For a new card this only generates a TTN number and a price, then returns. Otherwise it
        /// copies Entity into the controls. Combos are set only when the id has a value, so an
        /// empty id keeps whatever the combo already had selected.
        /// </summary>
        private void BaseAutoForm_SetupView(object sender, System.EventArgs e)
        {
            if (FormKind == BaseFormType.Insert)
            {
                // Reuses the TTN button handler to fetch the next TTN code from the database.
                bTTN_Add_Click(this.iTTN, new EventArgs());
                iFreightPriceAmountLoad();
                return;
            }
            iTTN.LoadValue(Entity.TTN);
            if (Entity.RoadCompanyId.IsValue) iRoadCompany.SelectedValue = Entity.RoadCompanyId.SqlValueObj;
            // Setting the car fires the iAuto handler, which reloads the driver list and the tare.
            // The driver is therefore set after the car, and iTara is loaded from Entity further
            // down so the stored tare replaces the car's default.
            if (Entity.AutoId.IsValue) iAuto.SelectedValue = Entity.AutoId.SqlValueObj;
            if (Entity.DriverId.IsValue) iDriver.SelectedValue = Entity.DriverId.SqlValueObj;
            iContainer.LoadValue(Entity.ContainerValue);
            // Selecting the freight fires its handler, which fills the freight code and recomputes
            // the price. The stored price loaded on the next lines then replaces that computed
            // price.
            if (Entity.FreightId.IsValue) iFreight.SelectedValue = Entity.FreightId.SqlValueObj;
            iFreightTemperature.LoadValue(Entity.FreightTemperature);
            iFreightPriceAmount.LoadValue(Entity.FreightPriceAmount);
            if (Entity.LoadingId.IsValue) iLoading.SelectedValue = Entity.LoadingId.SqlValueObj;
            if (Entity.LoaderId.IsValue) iLoader.SelectedValue = Entity.LoaderId.SqlValueObj;
            if (Entity.UnloadingId.IsValue) iUnloading.SelectedValue = Entity.UnloadingId.SqlValueObj;
            if (Entity.CustomerId.IsValue) iCustomer.SelectedValue = Entity.CustomerId.SqlValueObj;
            if (Entity.SenderId.IsValue) iSender.SelectedValue = Entity.SenderId.SqlValueObj;
            // If this changes the selection, iReceiver_SelectedIndexChanged recomputes the price
            // and replaces the value loaded from Entity above.
            if (Entity.ReceiverId.IsValue) iReceiver.SelectedValue = Entity.ReceiverId.SqlValueObj;
            // Selecting an agreement fires its handler, which copies the agreement's dates and
            // info into the read-only fields.
            if (Entity.PowerAgreementId.IsValue) iPowerAgreement.SelectedValue = Entity.PowerAgreementId.SqlValueObj;
            iForward.Text = Entity.Forward.IsValue ? Entity.Forward.SqlValue : "";
            iDocBrutto.LoadValue(Entity.Brutto_Doc);
            iDocNetto.LoadValue(Entity.Netto_Doc);
            iDocTara.LoadValue(Entity.Tara_Doc);
            iBrutto.LoadValue(Entity.Brutto);
            iNetto.LoadValue(Entity.Netto);
            iTara.LoadValue(Entity.Tara);
            // For an existing card the label shows the computer stored with the record, not the
            // current one.
            iMachineName.Text = Entity.MachineName.SqlValue;

            // Когда активированна камера то необходимо добыть изображения и поместить в контрол
            if (FormKind == BaseFormType.Edit)
            {
                // Camera images are shown only in Edit mode. The UseIpCamera parameter is matched
                // without regard to case by upper-casing both sides, and a null dataset is
                // replaced by an empty one so the lookup yields null instead of failing.
                GlobalParamsDataset.GlobalParamsRow _IpCamera = (new SQLDataClass(ConnectionString).LoadGlobalParams() ?? new GlobalParamsDataset())
                    .GlobalParams
                    .FirstOrDefault(x => x.ParamCode.ToUpper() == "UseIpCamera".ToUpper());
                // Any Flag greater than zero turns the camera view on.
                if (_IpCamera != null && _IpCamera.Flag > 0)
                {
                    // Loads the stored camera rows for this record, passing an empty TInt as the
                    // second argument.
                    List<DataRow> _Images = new SQLDataClass(this.ConnectionString).LoadCamerasValue(this.Entity.Id, new TInt());
                    if (_Images != null && _Images.Count > 0)
                    {
                        CameraViewList _CamView = new CameraViewList();
                        CameraViewList.CameraViewListData _CamData = new CameraViewList.CameraViewListData()
                        {
                            Mode = CameraViewList.ShowModeView.notVisibleList
                        };
                        // Rows whose ImageData is DBNull are skipped; the others are converted
                        // from their string form into bitmaps.
                        _Images.ForEach(x =>
                        {
                            if (x["ImageData"] != DBNull.Value)
                                _CamData.Images.Add(new Bitmap(Helpers.StringtoImage(x["ImageData"].ToString())));
                        });
                        
                        // After each move of this form, the camera window is placed 1 pixel to the
                        // right of the form's right edge, with the same top.
                        this.Move += (_s, _e) =>
                            {
                                _CamView.Left = this.Right + 1;
                                _CamView.Top = this.Top;
                            };
                        // This form is passed as the owner, so the camera window is tied to this
                        // card.
                        _CamView.Show(this, _CamData);
                    }
                }
            }

        }

        /// <summary>
        /// Only Insert and Update modes write the controls back; View and Delete leave Entity
        /// untouched. A combo with no selection (index -1) leaves the previous id in Entity; it
        /// does not clear it.
        /// </summary>
        private void BaseAutoForm_ApplyData(object sender, FormClosingEventArgs e)
        {
            if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update) return;
            iTTN.StoreValue(Entity.TTN);
            if (iRoadCompany.SelectedIndex >= 0) Entity.RoadCompanyId.SqlValueObj = iRoadCompany.SelectedValue;
            if (iAuto.SelectedIndex >= 0) Entity.AutoId.SqlValueObj = iAuto.SelectedValue;
            if (iDriver.SelectedIndex >= 0) Entity.DriverId.SqlValueObj = iDriver.SelectedValue;
            iContainer.StoreValue(Entity.ContainerValue);
            if (iFreight.SelectedIndex >= 0) Entity.FreightId.SqlValueObj = iFreight.SelectedValue;
            iFreightTemperature.StoreValue(Entity.FreightTemperature);
            iFreightPriceAmount.StoreValue(Entity.FreightPriceAmount);
            if (iLoading.SelectedIndex >= 0) Entity.LoadingId.SqlValueObj = iLoading.SelectedValue;
            if (iLoader.SelectedIndex >= 0) Entity.LoaderId.SqlValueObj = iLoader.SelectedValue;
            if (iUnloading.SelectedIndex >= 0) Entity.UnloadingId.SqlValueObj = iUnloading.SelectedValue;
            if (iCustomer.SelectedIndex >= 0) Entity.CustomerId.SqlValueObj = iCustomer.SelectedValue;
            if (iSender.SelectedIndex >= 0) Entity.SenderId.SqlValueObj = iSender.SelectedValue;
            if (iReceiver.SelectedIndex >= 0) Entity.ReceiverId.SqlValueObj = iReceiver.SelectedValue;
            if (iPowerAgreement.SelectedIndex >= 0) Entity.PowerAgreementId.SqlValueObj = iPowerAgreement.SelectedValue;
            // Always written, so an empty text box stores an empty string, not a missing value.
            Entity.Forward.SqlValue = iForward.Text;
            iDocBrutto.StoreValue(Entity.Brutto_Doc);
            iDocNetto.StoreValue(Entity.Netto_Doc);
            iDocTara.StoreValue(Entity.Tara_Doc);
            iBrutto.StoreValue(Entity.Brutto);
            iNetto.StoreValue(Entity.Netto);
            iTara.StoreValue(Entity.Tara);
            // A new card stores the local computer name set in InsertAction_SetupView; an edited
            // card stores back the name it was loaded with.
            Entity.MachineName.SqlValue = iMachineName.Text;
        }

        /// <summary>
        /// Добавление автомобиля
        /// </summary>
        private void bAuto_ADD_Click(object sender, EventArgs e)
        {
            // Opens the car dialog pre-filled with whatever the user typed in the combo. When the
            // dialog returns OK, the list is reloaded and the new car is selected, which in turn
            // reloads its drivers and tare.
            using (AutoForm f = new AutoForm(ConnectionString))
            {
                f.Entity.AutoNumber.Value = iAuto.Text;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadAutoList();
                    iAuto.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление водителя
        /// </summary>
        private void bDriver_ADD_Click(object sender, EventArgs e)
        {
            using (DriverLinkForm f = new DriverLinkForm(ConnectionString))
            {
                // The link dialog is asked to create a new driver as well, pre-filled with the
                // typed name.
                f.isNeedNewDriver = true;
                // Unboxes the selected car id as a long and narrows it to int. A car must be
                // selected: with no selection SelectedValue is null, and the unboxing throws.
                f.Entity.AutoId.Load(new TInt((int)(long)iAuto.SelectedValue));
                f.DriverEntity.Name.Value = iDriver.Text;
                // Append mode is used here, unlike the Insert mode of the other add buttons.
                if (f.ShowDialog(BaseFormType.Append) == DialogResult.OK)
                {
                    // Drivers are reloaded for the current car before the new driver is selected
                    // by its DriverId, which is the combo's ValueMember.
                    ReloadDriverByAuto();
                    iDriver.SelectedValue = f.Entity.DriverId.Value;
                }
            }
        }
        /// <summary>
        /// Добавление перевозчика
        /// </summary>
        private void bRoadCompany_Click(object sender, EventArgs e)
        {
            using (RoadCompanyForm f = new RoadCompanyForm(ConnectionString))
            {
                // Same pattern as the other add buttons: the typed name seeds the new record, and
                // on OK the list is reloaded and the new id selected.
                f.Entity.Name.Value = iRoadCompany.Text;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadRoadCompanyList();
                    iRoadCompany.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление груза
        /// </summary>
        private void bFreight_ADD_Click(object sender, EventArgs e)
        {
            using (FreightForm f = new FreightForm(ConnectionString))
            {
                // Selecting the new freight fires iFreight_SelectedIndexChanged, which fills its
                // code and price and, for a new card, a temperature.
                f.Entity.Name.Value = iFreight.Text;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadFreightList();
                    iFreight.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление погрузки
        /// </summary>
        private void bLoading_ADD_Click(object sender, EventArgs e)
        {
            using (LoadingForm f = new LoadingForm(ConnectionString))
            {
                f.Entity.Name.Value = iLoading.Text;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadLoadingList();
                    iLoading.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление грузчика
        /// </summary>
        private void bLoader_ADD_Click(object sender, EventArgs e)
        {
            using (LoaderForm f = new LoaderForm(ConnectionString))
            {
                f.Entity.Name.Value = iLoader.Text;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadLoaderList();
                    iLoader.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление разгрузки
        /// </summary>
        private void bUnloading_ADD_Click(object sender, EventArgs e)
        {
            using (UnLoadingForm f = new UnLoadingForm(ConnectionString))
            {
                f.Entity.Name.Value = iUnloading.Text;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadUnLoadingList();
                    iUnloading.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Генератор новой ТТН
        /// </summary>
        private void bTTN_Add_Click(object sender, EventArgs e)
        {
            // Asks the database for the next TTN code and loads it into the field, replacing any
            // number already typed.
            iTTN.LoadValue(new SQLDataClass(ConnectionString).GetNextTTNCode());
        }
        /// <summary>
        /// Добавление заказчика
        /// </summary>
        private void bCustomer_ADD_Click(object sender, EventArgs e)
        {
            using (ClientsForm f = new ClientsForm(ConnectionString))
            {
                f.Entity.ShortName.Value = iCustomer.Text;
                // Flag 4 matches the TFlag(4) filter in ReloadCustomerList, so the new client
                // shows up in the customer list. Senders use 1 and receivers use 2 in the same
                // way.
                f.Entity.Flag.Value = 4;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadCustomerList();
                    iCustomer.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление отправителя
        /// </summary>
        private void bSender_ADD_Click(object sender, EventArgs e)
        {
            using (ClientsForm f = new ClientsForm(ConnectionString))
            {
                f.Entity.ShortName.Value = iSender.Text;
                // Flag 1 matches ReloadSenderList's filter.
                f.Entity.Flag.Value = 1;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadSenderList();
                    iSender.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление получателя
        /// </summary>
        private void bReceiver_ADD_Click(object sender, EventArgs e)
        {
            using (ClientsForm f = new ClientsForm(ConnectionString))
            {
                f.Entity.ShortName.Value = iReceiver.Text;
                // Flag 2 matches ReloadReceiverList's filter.
                f.Entity.Flag.Value = 2;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadReceiverList();
                    iReceiver.SelectedValue = f.Entity.Id.Value;
                }
            }
        }
        /// <summary>
        /// Добавление нового договора на перевозку
        /// </summary>
        private void bPowerAgreement_ADD_Click(object sender, EventArgs e)
        {
            using (PowerAgreementForm f = new PowerAgreementForm(ConnectionString))
            {
                // The typed text seeds the agreement number, and on OK the new agreement is
                // selected, which fills its dates and info.
                f.Entity.Number.Value = iPowerAgreement.Text;
                if (f.ShowDialog(BaseFormType.Insert) == DialogResult.OK)
                {
                    ReloadPowerAgreementsList();
                    iPowerAgreement.SelectedValue = f.Entity.Id.Value;
                }
            }
        }

        // Перезагрузка всех выпадающий списков формы

        /// <summary>
        /// Перезагрузка списка Автомобилей
        /// </summary>
        private void ReloadAutoList()
        {
            // Clearing before Merge drops the rows of the previous load. Every list loader passes
            // TInt(1) as its first argument. Unlike the other loaders, this one has no fallback if
            // LoadAuto returns null.
            autoDataset.Clear();
            using (SQLDataClass _sData = new SQLDataClass(ConnectionString))
            {
                autoDataset.Merge(_sData.LoadAuto(new TInt(1)));
            }
        }
        /// <summary>
        /// Перезагрузка списка водителей по автомнобилю
        /// </summary>
        private void ReloadDriverByAuto()
        {
            // With no car selected the driver list is simply emptied. Otherwise the drivers linked
            // to the selected AutoRow's Id are loaded, and a null result is replaced by an empty
            // dataset.
            if (iAuto.SelectedIndex < 0)
                driverLinksDataset.Clear();
            else
            {
                driverLinksDataset.Clear();
                driverLinksDataset.Merge(
                    (new SQLDataClass(ConnectionString))
                    .LoadDriverLinks(
                    new TRowId(((iAuto.SelectedItem as System.Data.DataRowView).Row as AutoDataset.AutoRow).Id), new TInt(1), new TInt(1)) ?? new DriverLinksDataset());
            }
        }
        /// <summary>
        /// Перезагрузка списка Перевозчиков
        /// </summary>
        private void ReloadRoadCompanyList()
        {
            roadCompanyDataset.Clear();
            // A null result merges an empty dataset, which leaves the list empty without an error.
            roadCompanyDataset.Merge((new SQLDataClass(ConnectionString)).LoadRoadCompany(new TInt(1)) ?? new RoadCompanyDataset());
        }
        /// <summary>
        /// Перезагрузка списка грузов
        /// </summary>
        private void ReloadFreightList()
        {
            freightDataset.Clear();
            freightDataset.Merge(((new SQLDataClass(ConnectionString)).LoadFreights(new TInt(1))) ?? new FreightDataset());
        }
        /// <summary>
        /// Перезагрузка списка погрузки
        /// </summary>
        private void ReloadLoadingList()
        {
            loadingDataset.Clear();
            loadingDataset.Merge(((new SQLDataClass(ConnectionString)).LoadLoading(new TInt(1))) ?? new LoadingDataset());
        }
        /// <summary>
        /// Перезагрузка списка грузчиков
        /// </summary>
        private void ReloadLoaderList()
        {
            loaderDataset.Clear();
            loaderDataset.Merge(((new SQLDataClass(ConnectionString)).LoadLoader(new TInt(1))) ?? new LoaderDataset());
        }
        /// <summary>
        /// Перезагрузка списка разгрузка
        /// </summary>
        private void ReloadUnLoadingList()
        {
            unLoadingDataset.Clear();
            unLoadingDataset.Merge(((new SQLDataClass(ConnectionString)).LoadUnLoading(new TInt(1))) ?? new UnLoadingDataset());
        }
        /// <summary>
        /// Перезагрузка списка отправителей
        /// </summary>
        private void ReloadSenderList()
        {
            senderDataset.Clear();
            // TFlag 1 limits this list to senders; receivers and customers use 2 and 4 below.
            senderDataset.Merge(((new SQLDataClass(ConnectionString)).LoadClients(new TInt(1), new TFlag(1))) ?? new ClientDataset());
        }
        /// <summary>
        /// Перезагрузка списка получателя
        /// </summary>
        private void ReloadReceiverList()
        {
            receiverDataset.Clear();
            receiverDataset.Merge(((new SQLDataClass(ConnectionString)).LoadClients(new TInt(1), new TFlag(2))) ?? new ClientDataset());
        }
        /// <summary>
        /// Перезагрузка списка заказчика
        /// </summary>
        private void ReloadCustomerList()
        {
            customerDataset.Clear();
            customerDataset.Merge(((new SQLDataClass(ConnectionString)).LoadClients(new TInt(1), new TFlag(4))) ?? new ClientDataset());
        }
        /// <summary>
        /// Перезагрузка списка договоров перевозки
        /// </summary>
        private void ReloadPowerAgreementsList()
        {
            powerAgreementsDataset.Clear();
            // Passes true as a second argument, unlike the other list loaders.
            powerAgreementsDataset.Merge(((new SQLDataClass(ConnectionString)).LoadPowerGreements(new TInt(1), true)) ?? new PowerAgreementsDataset());
        }
        /// <summary>
        /// Перезагрузка списка Тара Автомобилей
        /// </summary>
        private void ReloadAutoTaraByAuto()
        {
            // With no car selected, the current tare is kept. Otherwise the car's tare is fetched
            // by AutoId, and 0 is used when none is stored.
            if (iAuto.SelectedIndex < 0) return;
            AutoTaraDataset _AutoTara = new AutoTaraDataset();
            AutoTaraEntity _Entity = new AutoTaraEntity();
            _Entity.AutoId.SqlValueObj = iAuto.SelectedValue;
            (new SQLDataClass(ConnectionString)).FetchAutoTara(ref _Entity);
            iTara.Value.SqlValueObj = _Entity.Tara.IsValue ? _Entity.Tara.SqlValueObj : 0;
        }
        /// <summary>
        /// Выбор Груза изменения
        /// </summary>
        private void iFreight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected freight's code. Only for a new card, a random temperature is
            // drawn with Random.Next, whose lower bound is inclusive and upper bound exclusive:
            // for example, Min 2 and Max 6 gives 2, 3, 4 or 5. Equal bounds give that value, and a
            // minimum above the maximum throws.
            if (iFreight.SelectedIndex < 0) return;
            FreightDataset.FreightRow _FreightRow = (iFreight.SelectedItem as System.Data.DataRowView).Row as FreightDataset.FreightRow;
            if (_FreightRow != null)
            {
                iFreightCode.Value.Value = _FreightRow.Code;
                if (FormKind == BaseFormType.Insert)
                {
                    Random _R = new Random();
                    iFreightTemperature.Value.Value = _R.Next(_FreightRow.MinTemperature, _FreightRow.MaxTemperature);
                }
            }
            // The price is recomputed whether or not the row cast succeeded.
            iFreightPriceAmountLoad();
        }

        private void iReceiver_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different receiver can have its own freight price, so the price is looked up
            // again.
            iFreightPriceAmountLoad();
        }

        private void iPowerAgreement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies only the non-null fields of the selected agreement. A null date or info
            // leaves the value from the previously selected agreement in place.
            if (iPowerAgreement.SelectedIndex < 0) return;
            PowerAgreementsDataset.PowerAgreementsRow _PAR = (iPowerAgreement.SelectedItem as System.Data.DataRowView).Row as PowerAgreementsDataset.PowerAgreementsRow;
            if (_PAR != null)
            {
                if (!_PAR.IsDateFromNull()) iPowerAgreementDateFrom.Value.SqlValueObj = _PAR.DateFrom;
                if (!_PAR.IsDateIntoNull()) iPowerAgreementDateInto.Value.SqlValueObj = _PAR.DateInto;
                if (!_PAR.IsInfoNull()) iPowerAgreementInfo.Value.SqlValueObj = _PAR.Info;
            }
        }
        /// <summary>
        /// Подгрузка информации по цене
        /// </summary>
        private void iFreightPriceAmountLoad()
        {
            // Looks up prices for the selected freight on today's date. Candidates are tried in
            // this order: the receiver's price, the customer's price, then the freight's own
            // Amount, and the first one with a value wins. If no receiver or customer is selected,
            // the freight Amount is used, and when that is empty too the field shows zero.
            if (iFreight.SelectedIndex < 0) return;
            List<TMoney> _LPrices = new List<TMoney>();
            FreightPriceEntity _freightPriceEntity = new FreightPriceEntity();
            _freightPriceEntity.FreightId.SqlValueObj = iFreight.SelectedValue;
            _freightPriceEntity.DayDate.Value = DateTime.Now;
            if (iReceiver.SelectedIndex >= 0)// Получатель
            {
                _freightPriceEntity.ClientId.SqlValueObj = iReceiver.SelectedValue;
                // The same price entity is reused for the customer lookup below, with only
                // ClientId changed.
                new SQLDataClass(ConnectionString).FindFreightPriceAmount(ref _freightPriceEntity);
                _LPrices.Add(_freightPriceEntity.Price);
            }
            if (iCustomer.SelectedIndex >= 0)// Заказчик
            {
                _freightPriceEntity.ClientId.SqlValueObj = iCustomer.SelectedValue;
                new SQLDataClass(ConnectionString).FindFreightPriceAmount(ref _freightPriceEntity);
                _LPrices.Add(_freightPriceEntity.Price);
            }
            FreightsEntity _FEntity = new FreightsEntity();
            _FEntity.Id.SqlValueObj = iFreight.SelectedValue;
            new SQLDataClass(ConnectionString).FetchFreight(ref _FEntity);
            _LPrices.Add(_FEntity.Amount);
            // FirstOrDefault returns null only when no candidate has a value, which leads to the
            // zero branch.
            TMoney _Price = _LPrices.FirstOrDefault(x => x.IsValue);
            if (_Price != null) iFreightPriceAmount.LoadValue(_Price);
            else iFreightPriceAmount.LoadValue(new TMoney(Decimal.Zero));
        }

        private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            // Entity is passed by reference, so the insert can hand back the stored record,
            // including its new Id, for the report options.
            new SQLDataClass(ConnectionString).InsertDataFreight(ref this.Entity);
        }

        private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            // Saves the values that ApplyData has just copied into Entity.
            new SQLDataClass(ConnectionString).UpdateDataFreight(this.Entity);
        }

        private void ViewAction_SetupView(object sender, EventArgs e)
        {
            // Printing is offered only when the card is opened for viewing; the designer leaves
            // the button hidden.
            btnPrint.Visible = btnPrint.Enabled = true;
        }

        private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            string _dropReason = "";
            // Deleting a record with Status 1 requires a reason. Closing the reason dialog without
            // OK sets e.Cancel, which stops both the delete and the closing of the form.
            if (Entity.Status.IsValue && Entity.Status.Value == 1)
            {
                using (DropItemReason _ReasonForm = new DropItemReason())
                {
                    e.Cancel = _ReasonForm.ShowDialog(BaseFormType.Update) != DialogResult.OK;
                    if (!e.Cancel) _dropReason = _ReasonForm.Reason;
                }
            }
            // Records with any other status are dropped with an empty reason string.
            if (!e.Cancel)
                new SQLDataClass(ConnectionString).DropBaseTableItem(this.Entity.Id, new TString(_dropReason));
        }
    }
}
