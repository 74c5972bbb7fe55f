namespace App.AutoCalsarel
{
    partial class BaseAutoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseAutoForm));
            this.iMachineName = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lHeaderBigText = new System.Windows.Forms.Label();
            this.bTTN_Add = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.iNetto = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iTara = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iBrutto = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.iDocNetto = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iDocTara = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iDocBrutto = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.iFreightPriceAmount = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.bFreight_ADD = new System.Windows.Forms.Button();
            this.bUnloading_ADD = new System.Windows.Forms.Button();
            this.bLoader_ADD = new System.Windows.Forms.Button();
            this.bLoading_ADD = new System.Windows.Forms.Button();
            this.iUnloading = new System.Windows.Forms.ComboBox();
            this.unLoadingDataset = new Obvevik.Calsarel.Auto.Data.UnLoadingDataset();
            this.label20 = new System.Windows.Forms.Label();
            this.iFreightTemperature = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iLoader = new System.Windows.Forms.ComboBox();
            this.loaderDataset = new Obvevik.Calsarel.Auto.Data.LoaderDataset();
            this.iLoading = new System.Windows.Forms.ComboBox();
            this.loadingDataset = new Obvevik.Calsarel.Auto.Data.LoadingDataset();
            this.iFreightCode = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iFreight = new System.Windows.Forms.ComboBox();
            this.freightDataset = new Obvevik.Calsarel.Auto.Data.FreightDataset();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.iPowerAgreementInfo = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iPowerAgreementDateInto = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iPowerAgreementDateFrom = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.bCustomer_ADD = new System.Windows.Forms.Button();
            this.iCustomer = new System.Windows.Forms.ComboBox();
            this.customerDataset = new Obvevik.Calsarel.Auto.Data.ClientDataset();
            this.label14 = new System.Windows.Forms.Label();
            this.bPowerAgreement_ADD = new System.Windows.Forms.Button();
            this.bReceiver_ADD = new System.Windows.Forms.Button();
            this.bSender_ADD = new System.Windows.Forms.Button();
            this.iForward = new System.Windows.Forms.RichTextBox();
            this.iPowerAgreement = new System.Windows.Forms.ComboBox();
            this.powerAgreementsDataset = new Obvevik.Calsarel.Auto.Data.PowerAgreementsDataset();
            this.iReceiver = new System.Windows.Forms.ComboBox();
            this.receiverDataset = new Obvevik.Calsarel.Auto.Data.ClientDataset();
            this.iSender = new System.Windows.Forms.ComboBox();
            this.senderDataset = new Obvevik.Calsarel.Auto.Data.ClientDataset();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bRoadCompany = new System.Windows.Forms.Button();
            this.iRoadCompany = new System.Windows.Forms.ComboBox();
            this.roadCompanyDataset = new Obvevik.Calsarel.Auto.Data.RoadCompanyDataset();
            this.label22 = new System.Windows.Forms.Label();
            this.iContainer = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.bDriver_ADD = new System.Windows.Forms.Button();
            this.iDriver = new System.Windows.Forms.ComboBox();
            this.driverLinksDataset = new Obvevik.Calsarel.Auto.Data.DriverLinksDataset();
            this.bAuto_ADD = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.iAuto = new System.Windows.Forms.ComboBox();
            this.autoDataset = new Obvevik.Calsarel.Auto.Data.AutoDataset();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.iTTN = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unLoadingDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loaderDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.freightDataset)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerAgreementsDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiverDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.senderDataset)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roadCompanyDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverLinksDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // InsertAction
            // 
            this.InsertAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.InsertAction_ProcessAction);
            this.InsertAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.InsertAction_SetupView);
            // 
            // UpdateAction
            // 
            this.UpdateAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.UpdateAction_ProcessAction);
            // 
            // DeleteAction
            // 
            this.DeleteAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.DeleteAction_ProcessAction);
            // 
            // ViewAction
            // 
            this.ViewAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.ViewAction_SetupView);
            // 
            // iMachineName
            // 
            this.iMachineName.AutoSize = true;
            this.iMachineName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.iMachineName.ForeColor = System.Drawing.Color.Green;
            this.iMachineName.Location = new System.Drawing.Point(363, 385);
            this.iMachineName.Name = "iMachineName";
            this.iMachineName.Size = new System.Drawing.Size(59, 16);
            this.iMachineName.TabIndex = 27;
            this.iMachineName.Text = "label25";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(326, 385);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 13);
            this.label24.TabIndex = 26;
            this.label24.Text = "ПК :";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(20, 377);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(97, 23);
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "Печать";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // lHeaderBigText
            // 
            this.lHeaderBigText.AutoSize = true;
            this.lHeaderBigText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeaderBigText.ForeColor = System.Drawing.Color.Red;
            this.lHeaderBigText.Location = new System.Drawing.Point(439, 11);
            this.lHeaderBigText.MinimumSize = new System.Drawing.Size(500, 20);
            this.lHeaderBigText.Name = "lHeaderBigText";
            this.lHeaderBigText.Size = new System.Drawing.Size(500, 20);
            this.lHeaderBigText.TabIndex = 17;
            this.lHeaderBigText.Text = "label21";
            this.lHeaderBigText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bTTN_Add
            // 
            this.bTTN_Add.Image = global::App.AutoCalsarel.Properties.Resources.add22;
            this.bTTN_Add.Location = new System.Drawing.Point(308, 10);
            this.bTTN_Add.Name = "bTTN_Add";
            this.bTTN_Add.Size = new System.Drawing.Size(29, 24);
            this.bTTN_Add.TabIndex = 16;
            this.bTTN_Add.UseVisualStyleBackColor = true;
            this.bTTN_Add.Click += new System.EventHandler(this.bTTN_Add_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.LightBlue;
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.iNetto);
            this.groupBox5.Controls.Add(this.iTara);
            this.groupBox5.Controls.Add(this.iBrutto);
            this.groupBox5.Location = new System.Drawing.Point(747, 276);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(198, 94);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Вес при взвешивании";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(39, 71);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Нетто :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(46, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Тара :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Брутто :";
            // 
            // iNetto
            // 
            this.iNetto.ExtButtonImage = null;
            this.iNetto.ExtButtonVisible = false;
            this.iNetto.Location = new System.Drawing.Point(94, 67);
            this.iNetto.Margin = new System.Windows.Forms.Padding(1);
            this.iNetto.Mask = "-N10";
            this.iNetto.Name = "iNetto";
            this.iNetto.PopupSize = new System.Drawing.Size(150, 100);
            this.iNetto.PromptChar = ' ';
            this.iNetto.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iNetto.SetNotPresentButtonVisible = false;
            this.iNetto.Size = new System.Drawing.Size(97, 24);
            this.iNetto.TabIndex = 5;
            this.iNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // iTara
            // 
            this.iTara.ExtButtonImage = null;
            this.iTara.ExtButtonVisible = false;
            this.iTara.Location = new System.Drawing.Point(94, 42);
            this.iTara.Margin = new System.Windows.Forms.Padding(1);
            this.iTara.Mask = "-N10";
            this.iTara.Name = "iTara";
            this.iTara.PopupSize = new System.Drawing.Size(150, 100);
            this.iTara.PromptChar = ' ';
            this.iTara.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iTara.SetNotPresentButtonVisible = false;
            this.iTara.Size = new System.Drawing.Size(97, 24);
            this.iTara.TabIndex = 3;
            this.iTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // iBrutto
            // 
            this.iBrutto.ExtButtonImage = null;
            this.iBrutto.ExtButtonVisible = false;
            this.iBrutto.Location = new System.Drawing.Point(94, 16);
            this.iBrutto.Margin = new System.Windows.Forms.Padding(1);
            this.iBrutto.Mask = "-N10";
            this.iBrutto.Name = "iBrutto";
            this.iBrutto.PopupSize = new System.Drawing.Size(150, 100);
            this.iBrutto.PromptChar = ' ';
            this.iBrutto.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iBrutto.SetNotPresentButtonVisible = false;
            this.iBrutto.Size = new System.Drawing.Size(97, 24);
            this.iBrutto.TabIndex = 1;
            this.iBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.iDocNetto);
            this.groupBox4.Controls.Add(this.iDocTara);
            this.groupBox4.Controls.Add(this.iDocBrutto);
            this.groupBox4.Location = new System.Drawing.Point(548, 270);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(193, 100);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Вес по документам";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(36, 75);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Нетто :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(43, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Тара :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Брутто :";
            // 
            // iDocNetto
            // 
            this.iDocNetto.ExtButtonImage = null;
            this.iDocNetto.ExtButtonVisible = false;
            this.iDocNetto.Location = new System.Drawing.Point(90, 71);
            this.iDocNetto.Margin = new System.Windows.Forms.Padding(1);
            this.iDocNetto.Mask = "-N10";
            this.iDocNetto.Name = "iDocNetto";
            this.iDocNetto.PopupSize = new System.Drawing.Size(150, 100);
            this.iDocNetto.PromptChar = ' ';
            this.iDocNetto.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.NotReadOnly;
            this.iDocNetto.SetNotPresentButtonVisible = false;
            this.iDocNetto.Size = new System.Drawing.Size(97, 24);
            this.iDocNetto.TabIndex = 5;
            this.iDocNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // iDocTara
            // 
            this.iDocTara.ExtButtonImage = null;
            this.iDocTara.ExtButtonVisible = false;
            this.iDocTara.Location = new System.Drawing.Point(90, 45);
            this.iDocTara.Margin = new System.Windows.Forms.Padding(1);
            this.iDocTara.Mask = "-N10";
            this.iDocTara.Name = "iDocTara";
            this.iDocTara.PopupSize = new System.Drawing.Size(150, 100);
            this.iDocTara.PromptChar = ' ';
            this.iDocTara.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.NotReadOnly;
            this.iDocTara.SetNotPresentButtonVisible = false;
            this.iDocTara.Size = new System.Drawing.Size(97, 24);
            this.iDocTara.TabIndex = 3;
            this.iDocTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // iDocBrutto
            // 
            this.iDocBrutto.ExtButtonImage = null;
            this.iDocBrutto.ExtButtonVisible = false;
            this.iDocBrutto.Location = new System.Drawing.Point(90, 19);
            this.iDocBrutto.Margin = new System.Windows.Forms.Padding(1);
            this.iDocBrutto.Mask = "-N10";
            this.iDocBrutto.Name = "iDocBrutto";
            this.iDocBrutto.PopupSize = new System.Drawing.Size(150, 100);
            this.iDocBrutto.PromptChar = ' ';
            this.iDocBrutto.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.NotReadOnly;
            this.iDocBrutto.SetNotPresentButtonVisible = false;
            this.iDocBrutto.Size = new System.Drawing.Size(97, 24);
            this.iDocBrutto.TabIndex = 1;
            this.iDocBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.iFreightPriceAmount);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.bFreight_ADD);
            this.groupBox3.Controls.Add(this.bUnloading_ADD);
            this.groupBox3.Controls.Add(this.bLoader_ADD);
            this.groupBox3.Controls.Add(this.bLoading_ADD);
            this.groupBox3.Controls.Add(this.iUnloading);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.iFreightTemperature);
            this.groupBox3.Controls.Add(this.iLoader);
            this.groupBox3.Controls.Add(this.iLoading);
            this.groupBox3.Controls.Add(this.iFreightCode);
            this.groupBox3.Controls.Add(this.iFreight);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(5, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(537, 175);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Груз";
            // 
            // iFreightPriceAmount
            // 
            this.iFreightPriceAmount.ExtButtonImage = null;
            this.iFreightPriceAmount.ExtButtonVisible = false;
            this.iFreightPriceAmount.Location = new System.Drawing.Point(458, 54);
            this.iFreightPriceAmount.Margin = new System.Windows.Forms.Padding(1);
            this.iFreightPriceAmount.Mask = "N10.2";
            this.iFreightPriceAmount.Name = "iFreightPriceAmount";
            this.iFreightPriceAmount.PopupSize = new System.Drawing.Size(150, 100);
            this.iFreightPriceAmount.PromptChar = ' ';
            this.iFreightPriceAmount.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iFreightPriceAmount.SetNotPresentButtonVisible = false;
            this.iFreightPriceAmount.Size = new System.Drawing.Size(72, 24);
            this.iFreightPriceAmount.TabIndex = 20;
            this.iFreightPriceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(414, 59);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Цена :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(282, 57);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Темп :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(384, 57);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "°C";
            // 
            // bFreight_ADD
            // 
            this.bFreight_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bFreight_ADD.Image")));
            this.bFreight_ADD.Location = new System.Drawing.Point(502, 24);
            this.bFreight_ADD.Name = "bFreight_ADD";
            this.bFreight_ADD.Size = new System.Drawing.Size(28, 26);
            this.bFreight_ADD.TabIndex = 2;
            this.bFreight_ADD.UseVisualStyleBackColor = true;
            this.bFreight_ADD.Click += new System.EventHandler(this.bFreight_ADD_Click);
            // 
            // bUnloading_ADD
            // 
            this.bUnloading_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bUnloading_ADD.Image")));
            this.bUnloading_ADD.Location = new System.Drawing.Point(501, 137);
            this.bUnloading_ADD.Name = "bUnloading_ADD";
            this.bUnloading_ADD.Size = new System.Drawing.Size(28, 26);
            this.bUnloading_ADD.TabIndex = 16;
            this.bUnloading_ADD.UseVisualStyleBackColor = true;
            this.bUnloading_ADD.Click += new System.EventHandler(this.bUnloading_ADD_Click);
            // 
            // bLoader_ADD
            // 
            this.bLoader_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bLoader_ADD.Image")));
            this.bLoader_ADD.Location = new System.Drawing.Point(501, 109);
            this.bLoader_ADD.Name = "bLoader_ADD";
            this.bLoader_ADD.Size = new System.Drawing.Size(28, 26);
            this.bLoader_ADD.TabIndex = 13;
            this.bLoader_ADD.UseVisualStyleBackColor = true;
            this.bLoader_ADD.Click += new System.EventHandler(this.bLoader_ADD_Click);
            // 
            // bLoading_ADD
            // 
            this.bLoading_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bLoading_ADD.Image")));
            this.bLoading_ADD.Location = new System.Drawing.Point(501, 80);
            this.bLoading_ADD.Name = "bLoading_ADD";
            this.bLoading_ADD.Size = new System.Drawing.Size(28, 26);
            this.bLoading_ADD.TabIndex = 10;
            this.bLoading_ADD.UseVisualStyleBackColor = true;
            this.bLoading_ADD.Click += new System.EventHandler(this.bLoading_ADD_Click);
            // 
            // iUnloading
            // 
            this.iUnloading.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iUnloading.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iUnloading.DataSource = this.unLoadingDataset.Unloading;
            this.iUnloading.DisplayMember = "Name";
            this.iUnloading.FormattingEnabled = true;
            this.iUnloading.Location = new System.Drawing.Point(160, 138);
            this.iUnloading.Name = "iUnloading";
            this.iUnloading.Size = new System.Drawing.Size(336, 21);
            this.iUnloading.TabIndex = 15;
            this.iUnloading.ValueMember = "Id";
            // 
            // unLoadingDataset
            // 
            this.unLoadingDataset.DataSetName = "UnLoadingDataset";
            this.unLoadingDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(122, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Код :";
            // 
            // iFreightTemperature
            // 
            this.iFreightTemperature.ExtButtonImage = null;
            this.iFreightTemperature.ExtButtonVisible = false;
            this.iFreightTemperature.Location = new System.Drawing.Point(333, 53);
            this.iFreightTemperature.Margin = new System.Windows.Forms.Padding(1);
            this.iFreightTemperature.Mask = "-N4";
            this.iFreightTemperature.Name = "iFreightTemperature";
            this.iFreightTemperature.PopupSize = new System.Drawing.Size(150, 100);
            this.iFreightTemperature.PromptChar = ' ';
            this.iFreightTemperature.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.NotReadOnly;
            this.iFreightTemperature.SetNotPresentButtonVisible = false;
            this.iFreightTemperature.Size = new System.Drawing.Size(49, 24);
            this.iFreightTemperature.TabIndex = 6;
            this.iFreightTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // iLoader
            // 
            this.iLoader.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iLoader.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iLoader.DataSource = this.loaderDataset.Loader;
            this.iLoader.DisplayMember = "Name";
            this.iLoader.FormattingEnabled = true;
            this.iLoader.Location = new System.Drawing.Point(160, 109);
            this.iLoader.Name = "iLoader";
            this.iLoader.Size = new System.Drawing.Size(336, 21);
            this.iLoader.TabIndex = 12;
            this.iLoader.ValueMember = "Id";
            // 
            // loaderDataset
            // 
            this.loaderDataset.DataSetName = "LoaderDataset";
            this.loaderDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // iLoading
            // 
            this.iLoading.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iLoading.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iLoading.DataSource = this.loadingDataset.Loading;
            this.iLoading.DisplayMember = "Name";
            this.iLoading.FormattingEnabled = true;
            this.iLoading.Location = new System.Drawing.Point(160, 81);
            this.iLoading.Name = "iLoading";
            this.iLoading.Size = new System.Drawing.Size(336, 21);
            this.iLoading.TabIndex = 9;
            this.iLoading.ValueMember = "Id";
            // 
            // loadingDataset
            // 
            this.loadingDataset.DataSetName = "LoadingDataset";
            this.loadingDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // iFreightCode
            // 
            this.iFreightCode.ExtButtonImage = null;
            this.iFreightCode.ExtButtonVisible = false;
            this.iFreightCode.Location = new System.Drawing.Point(160, 53);
            this.iFreightCode.Margin = new System.Windows.Forms.Padding(1);
            this.iFreightCode.Mask = "C32";
            this.iFreightCode.Name = "iFreightCode";
            this.iFreightCode.PopupSize = new System.Drawing.Size(150, 100);
            this.iFreightCode.PromptChar = ' ';
            this.iFreightCode.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iFreightCode.SetNotPresentButtonVisible = false;
            this.iFreightCode.Size = new System.Drawing.Size(115, 24);
            this.iFreightCode.TabIndex = 4;
            this.iFreightCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // iFreight
            // 
            this.iFreight.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iFreight.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iFreight.DataSource = this.freightDataset.Freight;
            this.iFreight.DisplayMember = "Name";
            this.iFreight.FormattingEnabled = true;
            this.iFreight.Location = new System.Drawing.Point(160, 25);
            this.iFreight.Name = "iFreight";
            this.iFreight.Size = new System.Drawing.Size(336, 21);
            this.iFreight.TabIndex = 1;
            this.iFreight.ValueMember = "Id";
            this.iFreight.SelectedIndexChanged += new System.EventHandler(this.iFreight_SelectedIndexChanged);
            // 
            // freightDataset
            // 
            this.freightDataset.DataSetName = "FreightDataset";
            this.freightDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(89, 141);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Разгрузка :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(88, 112);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Погрузчик :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(93, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Погрузка :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(65, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Наименование :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.iPowerAgreementInfo);
            this.groupBox2.Controls.Add(this.iPowerAgreementDateInto);
            this.groupBox2.Controls.Add(this.iPowerAgreementDateFrom);
            this.groupBox2.Controls.Add(this.bCustomer_ADD);
            this.groupBox2.Controls.Add(this.iCustomer);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.bPowerAgreement_ADD);
            this.groupBox2.Controls.Add(this.bReceiver_ADD);
            this.groupBox2.Controls.Add(this.bSender_ADD);
            this.groupBox2.Controls.Add(this.iForward);
            this.groupBox2.Controls.Add(this.iPowerAgreement);
            this.groupBox2.Controls.Add(this.iReceiver);
            this.groupBox2.Controls.Add(this.iSender);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(548, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(397, 230);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Перемещение груза";
            // 
            // iPowerAgreementInfo
            // 
            this.iPowerAgreementInfo.ExtButtonImage = null;
            this.iPowerAgreementInfo.ExtButtonVisible = false;
            this.iPowerAgreementInfo.Location = new System.Drawing.Point(130, 158);
            this.iPowerAgreementInfo.Margin = new System.Windows.Forms.Padding(1);
            this.iPowerAgreementInfo.Mask = "C240";
            this.iPowerAgreementInfo.Name = "iPowerAgreementInfo";
            this.iPowerAgreementInfo.PopupSize = new System.Drawing.Size(150, 100);
            this.iPowerAgreementInfo.PromptChar = ' ';
            this.iPowerAgreementInfo.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iPowerAgreementInfo.SetNotPresentButtonVisible = false;
            this.iPowerAgreementInfo.Size = new System.Drawing.Size(253, 24);
            this.iPowerAgreementInfo.TabIndex = 14;
            this.iPowerAgreementInfo.TabStop = false;
            this.iPowerAgreementInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // iPowerAgreementDateInto
            // 
            this.iPowerAgreementDateInto.ExtButtonImage = null;
            this.iPowerAgreementDateInto.ExtButtonVisible = false;
            this.iPowerAgreementDateInto.Location = new System.Drawing.Point(259, 132);
            this.iPowerAgreementDateInto.Margin = new System.Windows.Forms.Padding(1);
            this.iPowerAgreementDateInto.Mask = "D10";
            this.iPowerAgreementDateInto.Name = "iPowerAgreementDateInto";
            this.iPowerAgreementDateInto.PopupSize = new System.Drawing.Size(150, 100);
            this.iPowerAgreementDateInto.PromptChar = ' ';
            this.iPowerAgreementDateInto.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iPowerAgreementDateInto.SetNotPresentButtonVisible = false;
            this.iPowerAgreementDateInto.Size = new System.Drawing.Size(124, 24);
            this.iPowerAgreementDateInto.TabIndex = 13;
            this.iPowerAgreementDateInto.TabStop = false;
            this.iPowerAgreementDateInto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // iPowerAgreementDateFrom
            // 
            this.iPowerAgreementDateFrom.ExtButtonImage = null;
            this.iPowerAgreementDateFrom.ExtButtonVisible = false;
            this.iPowerAgreementDateFrom.Location = new System.Drawing.Point(130, 132);
            this.iPowerAgreementDateFrom.Margin = new System.Windows.Forms.Padding(1);
            this.iPowerAgreementDateFrom.Mask = "D10";
            this.iPowerAgreementDateFrom.Name = "iPowerAgreementDateFrom";
            this.iPowerAgreementDateFrom.PopupSize = new System.Drawing.Size(150, 100);
            this.iPowerAgreementDateFrom.PromptChar = ' ';
            this.iPowerAgreementDateFrom.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
            this.iPowerAgreementDateFrom.SetNotPresentButtonVisible = false;
            this.iPowerAgreementDateFrom.Size = new System.Drawing.Size(127, 24);
            this.iPowerAgreementDateFrom.TabIndex = 12;
            this.iPowerAgreementDateFrom.TabStop = false;
            this.iPowerAgreementDateFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bCustomer_ADD
            // 
            this.bCustomer_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bCustomer_ADD.Image")));
            this.bCustomer_ADD.Location = new System.Drawing.Point(356, 22);
            this.bCustomer_ADD.Name = "bCustomer_ADD";
            this.bCustomer_ADD.Size = new System.Drawing.Size(29, 26);
            this.bCustomer_ADD.TabIndex = 2;
            this.bCustomer_ADD.UseVisualStyleBackColor = true;
            this.bCustomer_ADD.Click += new System.EventHandler(this.bCustomer_ADD_Click);
            // 
            // iCustomer
            // 
            this.iCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iCustomer.DataSource = this.customerDataset.Client;
            this.iCustomer.DisplayMember = "LookupDescription";
            this.iCustomer.FormattingEnabled = true;
            this.iCustomer.Location = new System.Drawing.Point(130, 23);
            this.iCustomer.Name = "iCustomer";
            this.iCustomer.Size = new System.Drawing.Size(222, 21);
            this.iCustomer.TabIndex = 1;
            this.iCustomer.ValueMember = "Id";
            // 
            // customerDataset
            // 
            this.customerDataset.DataSetName = "ClientDataset";
            this.customerDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(48, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Заказчик :";
            // 
            // bPowerAgreement_ADD
            // 
            this.bPowerAgreement_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bPowerAgreement_ADD.Image")));
            this.bPowerAgreement_ADD.Location = new System.Drawing.Point(356, 103);
            this.bPowerAgreement_ADD.Name = "bPowerAgreement_ADD";
            this.bPowerAgreement_ADD.Size = new System.Drawing.Size(29, 26);
            this.bPowerAgreement_ADD.TabIndex = 11;
            this.bPowerAgreement_ADD.UseVisualStyleBackColor = true;
            this.bPowerAgreement_ADD.Click += new System.EventHandler(this.bPowerAgreement_ADD_Click);
            // 
            // bReceiver_ADD
            // 
            this.bReceiver_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bReceiver_ADD.Image")));
            this.bReceiver_ADD.Location = new System.Drawing.Point(356, 76);
            this.bReceiver_ADD.Name = "bReceiver_ADD";
            this.bReceiver_ADD.Size = new System.Drawing.Size(29, 26);
            this.bReceiver_ADD.TabIndex = 8;
            this.bReceiver_ADD.UseVisualStyleBackColor = true;
            this.bReceiver_ADD.Click += new System.EventHandler(this.bReceiver_ADD_Click);
            // 
            // bSender_ADD
            // 
            this.bSender_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bSender_ADD.Image")));
            this.bSender_ADD.Location = new System.Drawing.Point(356, 49);
            this.bSender_ADD.Name = "bSender_ADD";
            this.bSender_ADD.Size = new System.Drawing.Size(29, 26);
            this.bSender_ADD.TabIndex = 5;
            this.bSender_ADD.UseVisualStyleBackColor = true;
            this.bSender_ADD.Click += new System.EventHandler(this.bSender_ADD_Click);
            // 
            // iForward
            // 
            this.iForward.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.iForward.Location = new System.Drawing.Point(131, 186);
            this.iForward.Name = "iForward";
            this.iForward.Size = new System.Drawing.Size(252, 37);
            this.iForward.TabIndex = 16;
            this.iForward.Text = "";
            // 
            // iPowerAgreement
            // 
            this.iPowerAgreement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iPowerAgreement.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iPowerAgreement.DataSource = this.powerAgreementsDataset.PowerAgreements;
            this.iPowerAgreement.DisplayMember = "Description";
            this.iPowerAgreement.FormattingEnabled = true;
            this.iPowerAgreement.Location = new System.Drawing.Point(130, 105);
            this.iPowerAgreement.Name = "iPowerAgreement";
            this.iPowerAgreement.Size = new System.Drawing.Size(222, 21);
            this.iPowerAgreement.TabIndex = 10;
            this.iPowerAgreement.ValueMember = "Id";
            this.iPowerAgreement.SelectedIndexChanged += new System.EventHandler(this.iPowerAgreement_SelectedIndexChanged);
            // 
            // powerAgreementsDataset
            // 
            this.powerAgreementsDataset.DataSetName = "PowerAgreementsDataset";
            this.powerAgreementsDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // iReceiver
            // 
            this.iReceiver.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iReceiver.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iReceiver.DataSource = this.receiverDataset.Client;
            this.iReceiver.DisplayMember = "LookupDescription";
            this.iReceiver.FormattingEnabled = true;
            this.iReceiver.Location = new System.Drawing.Point(130, 78);
            this.iReceiver.Name = "iReceiver";
            this.iReceiver.Size = new System.Drawing.Size(222, 21);
            this.iReceiver.TabIndex = 7;
            this.iReceiver.ValueMember = "Id";
            this.iReceiver.SelectedIndexChanged += new System.EventHandler(this.iReceiver_SelectedIndexChanged);
            // 
            // receiverDataset
            // 
            this.receiverDataset.DataSetName = "ClientDataset";
            this.receiverDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // iSender
            // 
            this.iSender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iSender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iSender.DataSource = this.senderDataset.Client;
            this.iSender.DisplayMember = "LookupDescription";
            this.iSender.FormattingEnabled = true;
            this.iSender.Location = new System.Drawing.Point(130, 50);
            this.iSender.Name = "iSender";
            this.iSender.Size = new System.Drawing.Size(222, 21);
            this.iSender.TabIndex = 4;
            this.iSender.ValueMember = "Id";
            // 
            // senderDataset
            // 
            this.senderDataset.DataSetName = "ClientDataset";
            this.senderDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Отправитель :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Получатель :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Переадресация :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Доверенность :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bRoadCompany);
            this.groupBox1.Controls.Add(this.iRoadCompany);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.iContainer);
            this.groupBox1.Controls.Add(this.bDriver_ADD);
            this.groupBox1.Controls.Add(this.iDriver);
            this.groupBox1.Controls.Add(this.bAuto_ADD);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.iAuto);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(5, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 156);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Транспорт";
            // 
            // bRoadCompany
            // 
            this.bRoadCompany.Image = ((System.Drawing.Image)(resources.GetObject("bRoadCompany.Image")));
            this.bRoadCompany.Location = new System.Drawing.Point(502, 23);
            this.bRoadCompany.Name = "bRoadCompany";
            this.bRoadCompany.Size = new System.Drawing.Size(29, 26);
            this.bRoadCompany.TabIndex = 2;
            this.bRoadCompany.UseVisualStyleBackColor = true;
            this.bRoadCompany.Click += new System.EventHandler(this.bRoadCompany_Click);
            // 
            // iRoadCompany
            // 
            this.iRoadCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iRoadCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iRoadCompany.DataSource = this.roadCompanyDataset.RoadCompany;
            this.iRoadCompany.DisplayMember = "Name";
            this.iRoadCompany.FormattingEnabled = true;
            this.iRoadCompany.Location = new System.Drawing.Point(160, 24);
            this.iRoadCompany.Name = "iRoadCompany";
            this.iRoadCompany.Size = new System.Drawing.Size(339, 24);
            this.iRoadCompany.TabIndex = 1;
            this.iRoadCompany.ValueMember = "Id";
            // 
            // roadCompanyDataset
            // 
            this.roadCompanyDataset.DataSetName = "RoadCompanyDataset";
            this.roadCompanyDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(60, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 16);
            this.label22.TabIndex = 0;
            this.label22.Text = "Перевозчик :";
            // 
            // iContainer
            // 
            this.iContainer.ExtButtonImage = null;
            this.iContainer.ExtButtonVisible = false;
            this.iContainer.Location = new System.Drawing.Point(160, 109);
            this.iContainer.Margin = new System.Windows.Forms.Padding(1);
            this.iContainer.Mask = "C240";
            this.iContainer.Name = "iContainer";
            this.iContainer.PopupSize = new System.Drawing.Size(150, 100);
            this.iContainer.PromptChar = ' ';
            this.iContainer.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.NotReadOnly;
            this.iContainer.SetNotPresentButtonVisible = false;
            this.iContainer.Size = new System.Drawing.Size(339, 24);
            this.iContainer.TabIndex = 10;
            this.iContainer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // bDriver_ADD
            // 
            this.bDriver_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bDriver_ADD.Image")));
            this.bDriver_ADD.Location = new System.Drawing.Point(502, 81);
            this.bDriver_ADD.Name = "bDriver_ADD";
            this.bDriver_ADD.Size = new System.Drawing.Size(29, 26);
            this.bDriver_ADD.TabIndex = 8;
            this.bDriver_ADD.UseVisualStyleBackColor = true;
            this.bDriver_ADD.Click += new System.EventHandler(this.bDriver_ADD_Click);
            // 
            // iDriver
            // 
            this.iDriver.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iDriver.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iDriver.DataSource = this.driverLinksDataset.DriverLinks;
            this.iDriver.DisplayMember = "DriverName";
            this.iDriver.FormattingEnabled = true;
            this.iDriver.Location = new System.Drawing.Point(160, 81);
            this.iDriver.Name = "iDriver";
            this.iDriver.Size = new System.Drawing.Size(339, 24);
            this.iDriver.TabIndex = 7;
            this.iDriver.ValueMember = "DriverId";
            // 
            // driverLinksDataset
            // 
            this.driverLinksDataset.DataSetName = "DriverLinksDataset";
            this.driverLinksDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bAuto_ADD
            // 
            this.bAuto_ADD.Image = ((System.Drawing.Image)(resources.GetObject("bAuto_ADD.Image")));
            this.bAuto_ADD.Location = new System.Drawing.Point(502, 51);
            this.bAuto_ADD.Name = "bAuto_ADD";
            this.bAuto_ADD.Size = new System.Drawing.Size(29, 26);
            this.bAuto_ADD.TabIndex = 5;
            this.bAuto_ADD.UseVisualStyleBackColor = true;
            this.bAuto_ADD.Click += new System.EventHandler(this.bAuto_ADD_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(63, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 16);
            this.label10.TabIndex = 3;
            this.label10.Text = "Автомобиль :";
            // 
            // iAuto
            // 
            this.iAuto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iAuto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iAuto.DataSource = this.autoDataset.Auto;
            this.iAuto.DisplayMember = "Description";
            this.iAuto.FormattingEnabled = true;
            this.iAuto.Location = new System.Drawing.Point(160, 52);
            this.iAuto.Name = "iAuto";
            this.iAuto.Size = new System.Drawing.Size(339, 24);
            this.iAuto.TabIndex = 4;
            this.iAuto.ValueMember = "Id";
            // 
            // autoDataset
            // 
            this.autoDataset.DataSetName = "AutoDataset";
            this.autoDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Водитель :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Контейнер / Прицеп :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Накладная :";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(862, 377);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(781, 377);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // iTTN
            // 
            this.iTTN.ExtButtonImage = null;
            this.iTTN.ExtButtonVisible = false;
            this.iTTN.Location = new System.Drawing.Point(165, 10);
            this.iTTN.Margin = new System.Windows.Forms.Padding(1);
            this.iTTN.Mask = "C32";
            this.iTTN.Name = "iTTN";
            this.iTTN.PopupSize = new System.Drawing.Size(150, 100);
            this.iTTN.PromptChar = ' ';
            this.iTTN.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.NotReadOnly;
            this.iTTN.SetNotPresentButtonVisible = false;
            this.iTTN.Size = new System.Drawing.Size(139, 24);
            this.iTTN.TabIndex = 15;
            this.iTTN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BaseAutoForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(950, 408);
            this.Controls.Add(this.iMachineName);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lHeaderBigText);
            this.Controls.Add(this.bTTN_Add);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.iTTN);
            this.Name = "BaseAutoForm";
            this.Text = "";
            this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.BaseAutoForm_LoadData);
            this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.BaseAutoForm_SetupView);
            this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.BaseAutoForm_ApplyData);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unLoadingDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loaderDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.freightDataset)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerAgreementsDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiverDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.senderDataset)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roadCompanyDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driverLinksDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDataset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label iMachineName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lHeaderBigText;
        private System.Windows.Forms.Button bTTN_Add;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iNetto;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iTara;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iBrutto;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDocNetto;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDocTara;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDocBrutto;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button bFreight_ADD;
        private System.Windows.Forms.Button bUnloading_ADD;
        private System.Windows.Forms.Button bLoader_ADD;
        private System.Windows.Forms.Button bLoading_ADD;
        private System.Windows.Forms.ComboBox iUnloading;
        private System.Windows.Forms.Label label20;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iFreightTemperature;
        private System.Windows.Forms.ComboBox iLoader;
        private System.Windows.Forms.ComboBox iLoading;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iFreightCode;
        private System.Windows.Forms.ComboBox iFreight;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iPowerAgreementInfo;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iPowerAgreementDateInto;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iPowerAgreementDateFrom;
        private System.Windows.Forms.Button bCustomer_ADD;
        private System.Windows.Forms.ComboBox iCustomer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button bPowerAgreement_ADD;
        private System.Windows.Forms.Button bReceiver_ADD;
        private System.Windows.Forms.Button bSender_ADD;
        private System.Windows.Forms.RichTextBox iForward;
        private System.Windows.Forms.ComboBox iPowerAgreement;
        private System.Windows.Forms.ComboBox iReceiver;
        private System.Windows.Forms.ComboBox iSender;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bRoadCompany;
        private System.Windows.Forms.ComboBox iRoadCompany;
        private System.Windows.Forms.Label label22;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iContainer;
        private System.Windows.Forms.Button bDriver_ADD;
        private System.Windows.Forms.ComboBox iDriver;
        private System.Windows.Forms.Button bAuto_ADD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox iAuto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iTTN;
        private Obvevik.Calsarel.Auto.Data.AutoDataset autoDataset;
        private Obvevik.Calsarel.Auto.Data.DriverLinksDataset driverLinksDataset;
        private Obvevik.Calsarel.Auto.Data.RoadCompanyDataset roadCompanyDataset;
        private Obvevik.Calsarel.Auto.Data.FreightDataset freightDataset;
        private Obvevik.Calsarel.Auto.Data.LoadingDataset loadingDataset;
        private Obvevik.Calsarel.Auto.Data.LoaderDataset loaderDataset;
        private Obvevik.Calsarel.Auto.Data.UnLoadingDataset unLoadingDataset;
        private Obvevik.Calsarel.Auto.Data.ClientDataset senderDataset;
        private Obvevik.Calsarel.Auto.Data.ClientDataset receiverDataset;
        private Obvevik.Calsarel.Auto.Data.PowerAgreementsDataset powerAgreementsDataset;
        private Obvevik.Calsarel.Auto.Data.ClientDataset customerDataset;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iFreightPriceAmount;
        private System.Windows.Forms.Label label25;
    }
}
