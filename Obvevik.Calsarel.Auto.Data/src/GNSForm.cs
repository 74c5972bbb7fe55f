/*
 * Shows a dialog that reads the first BASE row through SQLDataClass, puts the waybill, driver,
 * vehicle and cargo text into read-only boxes and the tank, count and meter readings into Entity.
 * It then copies those readings into masked inputs. On closing it parses every input back into
 * Entity, lists each failure in errInfo and cancels the close if any failed; otherwise Entity is
 * passed to UpdateGNSDataFreight. Entity is the state all four handlers share, and
 * InitializeComponent ties them to the base form's events.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
using System.Globalization;

using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.DB;
using System.Data;

namespace Obvevik.Calsarel.Auto.Data
{
  public partial class GNSForm : ApplicationBaseForm
  {
    private GroupBox paramExtBox;
    private Welvovel.Core.Forms.Controls.MaskInputCtrl iCntrIncoming;
    private Welvovel.Core.Forms.Controls.MaskInputCtrl iCntrOutgouing;
    private Welvovel.Core.Forms.Controls.MaskInputCtrl iDensity;
    private Welvovel.Core.Forms.Controls.MaskInputCtrl iPressure;
    private Welvovel.Core.Forms.Controls.MaskInputCtrl iTemperature;
    private Welvovel.Core.Forms.Controls.MaskInputCtrl iCount;
    private Welvovel.Core.Forms.Controls.MaskInputCtrl iTank;
    private Label label42;
    private Label label41;
    private Label label40;
    private Label label21;
    private Label label15;
    private Label label9;
    private Label label8;
    private GroupBox groupBox1;
    private TextBox iTTN;
    private Label label1;
    private TextBox iDriver;
    private Label label3;
    private TextBox iAuto;
    private Label label2;
    private TextBox iFreight;
    private Label label4;
    private Button btnOK;
    private Button btnCancel;
    private RichTextBox errInfo;
    //----------------------------------------------
    public BaseDataEntity Entity = new BaseDataEntity();
    /// <summary>
    /// The parameterless constructor leaves this empty, and both handlers that open a SQLDataClass
    /// pass it as it is.
    /// </summary>
    public string ConnectionString = string.Empty;
    
    public GNSForm()
    {
      // Besides building the controls, InitializeComponent attaches the LoadData, SetupView,
      // ApplyData and ProcessAction handlers, so they are live from construction.
      InitializeComponent();
    }

    /// <summary>
    /// The connection string must be set before the form loads, since LoadData and ProcessAction
    /// both open connections with it.
    /// </summary>
    public GNSForm(string ConnectionString): this()
    {
      this.ConnectionString = ConnectionString;
    }

    private void GNSForm_LoadData(object sender, EventArgs e)
    {
      using (SQLDataClass dataClass = new SQLDataClass(ConnectionString))
      {
        // Entity is passed in, and the result may be null, which the check below handles.
        DataSet ds = dataClass.FetchFullDataBaseTable(Entity);

        // Only the first row of BASE is read, and when there are no rows the fields keep their
        // defaults.
        if (ds != null && ds.Tables["BASE"].Rows.Count > 0)
        {
          // These four values go only into text boxes, never into Entity, and ApplyData never
          // reads them back.
          iTTN.Text = ds.Tables["BASE"].Rows[0]["TTN"].ToString();
          iDriver.Text = ds.Tables["BASE"].Rows[0]["DriverName"].ToString();
          iAuto.Text = ds.Tables["BASE"].Rows[0]["AutoNumber"].ToString();
          iFreight.Text = ds.Tables["BASE"].Rows[0]["FreightName"].ToString();
          // A blank tank is stored as 0 rather than copied through, while the other readings are
          // copied as they come, including empty values.
          if (ds.Tables["BASE"].Rows[0]["Tank"].ToString().Trim() == "")
            Entity.Tank.SqlValueObj = 0;
          else
            Entity.Tank.SqlValueObj = ds.Tables["BASE"].Rows[0]["Tank"];
          // Raw cell objects are stored as they come, with no conversion here; the IsValue checks
          // in SetupView decide which of them reach the inputs.
          Entity.Count.SqlValueObj = ds.Tables["BASE"].Rows[0]["Count"];
          Entity.Temperature.SqlValueObj = ds.Tables["BASE"].Rows[0]["Temperature"];
          Entity.Pressure.SqlValueObj = ds.Tables["BASE"].Rows[0]["Pressure"];
          Entity.Density.SqlValueObj = ds.Tables["BASE"].Rows[0]["Density"];
          Entity.CntrOutgouing.SqlValueObj = ds.Tables["BASE"].Rows[0]["CntrOutgouing"];
          Entity.CntrIncoming.SqlValueObj = ds.Tables["BASE"].Rows[0]["CntrIncoming"];
        }
      }
    }

    private void GNSForm_SetupView(object sender, EventArgs e)
    {
      // Waybill, driver, vehicle and cargo come from the database and are shown for reference
      // only.
      iTTN.ReadOnly = iDriver.ReadOnly = iAuto.ReadOnly = iFreight.ReadOnly = true;
      // Only fields that hold a value are pushed into the inputs, so an empty reading leaves its
      // control at its own default.
      if (Entity.Tank.IsValue) iTank.Value.SqlValueObj = Entity.Tank.SqlValueObj;
      if (Entity.Count.IsValue) iCount.Value.SqlValueObj = Entity.Count.SqlValueObj;
      if (Entity.Temperature.IsValue) iTemperature.Value.SqlValueObj = Entity.Temperature.SqlValueObj;
      if (Entity.Pressure.IsValue) iPressure.Value.SqlValueObj = Entity.Pressure.SqlValueObj;
      if (Entity.Density.IsValue) iDensity.Value.SqlValueObj = Entity.Density.SqlValueObj;
      if (Entity.CntrOutgouing.IsValue) iCntrOutgouing.Value.SqlValueObj = Entity.CntrOutgouing.SqlValueObj;
      if (Entity.CntrIncoming.IsValue) iCntrIncoming.Value.SqlValueObj = Entity.CntrIncoming.SqlValueObj;
    }
    
    /// <summary>
    /// Runs while the form is closing. Each field is parsed on its own, so one bad value never
    /// hides the others, and every failure adds one line to errInfo.
    /// </summary>
    private void GNSForm_ApplyData(object sender, FormClosingEventArgs e)
    {
      // Clearing first makes the Lines check at the end count only this attempt. Without it, a
      // message left from an earlier rejected OK would cancel every later close.
      errInfo.Text = "";
      try
      {
        // An empty or non-numeric mask value makes the parse throw, and the catch turns that into
        // a listed problem instead of an exception.
        Entity.Tank.SqlValueObj = int.Parse(iTank.Value.SqlValueObj.ToString());
        // Reached only when the parse succeeded, so a failed field is not passed to SetError here.
        SetError(iTank, "");
      }
      catch
      {
        errInfo.AppendText("Не указан Резервуар\n");
      }
      try
      {
        // int.Parse takes no decimal part. For example, "12" stores 12, but "12.5" throws and adds
        // the count message. A null input value throws on ToString and lands in the same catch.
        Entity.Count.SqlValueObj = int.Parse(iCount.Value.SqlValueObj.ToString());
        SetError(iCount, "");
      }
      catch
      {
        errInfo.AppendText("Не указано Кол-во\n");
      }
      try
      {
        // Any comma is swapped for a dot and the value is parsed with the invariant culture, so
        // "1,25" and "1.25" both read as 1.25 whatever the machine's culture.
        Entity.Temperature.SqlValueObj = decimal.Parse(iTemperature.Value.SqlValueObj.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
        SetError(iTemperature, "");
      }
      catch
      {
        errInfo.AppendText("Не указано Температура\n");
      }
      try
      {
        // For example, "2,50" becomes "2.50" and is stored as 2.50.
        Entity.Pressure.SqlValueObj = decimal.Parse(iPressure.Value.SqlValueObj.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
        SetError(iPressure, "");
      }
      catch
      {
        errInfo.AppendText("Не указано Давление\n");
      }
      try
      {
        Entity.Density.SqlValueObj = decimal.Parse(iDensity.Value.SqlValueObj.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
        SetError(iDensity, "");
      }
      catch
      {
        errInfo.AppendText("Не указана Плотность\n");
      }
      try
      {
        // Both meter readings use the same comma-to-dot decimal parse as temperature, pressure and
        // density.
        Entity.CntrOutgouing.SqlValueObj = decimal.Parse(iCntrOutgouing.Value.SqlValueObj.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
        SetError(iCntrOutgouing, "");
      }
      catch
      {
        errInfo.AppendText("Не указано Значение счетчиков СУГ (выезд)\n");
      }
      try
      {
        Entity.CntrIncoming.SqlValueObj = decimal.Parse(iCntrIncoming.Value.SqlValueObj.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
        SetError(iCntrIncoming, "");
      }
      catch
      {
        errInfo.AppendText("Не указано Значение счетчиков СУГ (заезд)\n");
      }
      // Any listed problem cancels the close, so the dialog stays open and ProcessAction is not
      // reached with partial data.
      if (errInfo.Lines.Length > 0)
        e.Cancel = true;
    }

    /// <summary>
    /// Saves Entity after ApplyData has accepted every field. A new SQLDataClass is opened for this
    /// one call and disposed right after.
    /// </summary>
    private void GNSForm_ProcessAction(object sender, FormClosingEventArgs e)
    {
      // The update uses the same ConnectionString as LoadData, and the using block disposes the
      // SQLDataClass even if UpdateGNSDataFreight throws.
      using (SQLDataClass dataClass = new SQLDataClass(ConnectionString))
      {
        dataClass.UpdateGNSDataFreight(Entity);
      }
    }
    
	/// <summary>
	/// components is released only when it is non-null. InitializeComponent never assigns it, so
	/// here only base.Dispose does the work.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
    
	/// <summary>
	/// Builds two group boxes, seven masked inputs, four text boxes, eleven labels, OK and Cancel
	/// buttons and the errInfo box. Because the buttons carry DialogResult values and are set as
	/// AcceptButton and CancelButton, Enter and Escape close the dialog.
	/// </summary>
	private void InitializeComponent()
	{
        this.paramExtBox = new System.Windows.Forms.GroupBox();
        this.iCntrIncoming = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
        this.iCntrOutgouing = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
        this.iDensity = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
        this.iPressure = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
        this.iTemperature = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
        this.iCount = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
        this.iTank = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
        this.label42 = new System.Windows.Forms.Label();
        this.label41 = new System.Windows.Forms.Label();
        this.label40 = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.iFreight = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.iDriver = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.iAuto = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.iTTN = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.btnOK = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.errInfo = new System.Windows.Forms.RichTextBox();
        this.paramExtBox.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // paramExtBox
        // 
        this.paramExtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.paramExtBox.Controls.Add(this.iCntrIncoming);
        this.paramExtBox.Controls.Add(this.iCntrOutgouing);
        this.paramExtBox.Controls.Add(this.iDensity);
        this.paramExtBox.Controls.Add(this.iPressure);
        this.paramExtBox.Controls.Add(this.iTemperature);
        this.paramExtBox.Controls.Add(this.iCount);
        this.paramExtBox.Controls.Add(this.iTank);
        this.paramExtBox.Controls.Add(this.label42);
        this.paramExtBox.Controls.Add(this.label41);
        this.paramExtBox.Controls.Add(this.label40);
        this.paramExtBox.Controls.Add(this.label21);
        this.paramExtBox.Controls.Add(this.label15);
        this.paramExtBox.Controls.Add(this.label9);
        this.paramExtBox.Controls.Add(this.label8);
        this.paramExtBox.Location = new System.Drawing.Point(12, 81);
        this.paramExtBox.Name = "paramExtBox";
        this.paramExtBox.Size = new System.Drawing.Size(558, 216);
        this.paramExtBox.TabIndex = 2;
        this.paramExtBox.TabStop = false;
        this.paramExtBox.Text = "Данные для ГНС";
        // 
        // iCntrIncoming
        // 
        this.iCntrIncoming.ExtButtonImage = null;
        this.iCntrIncoming.ExtButtonVisible = false;
        this.iCntrIncoming.Location = new System.Drawing.Point(281, 178);
        this.iCntrIncoming.Margin = new System.Windows.Forms.Padding(1);
        this.iCntrIncoming.Mask = "C10";
        this.iCntrIncoming.Name = "iCntrIncoming";
        this.iCntrIncoming.PopupSize = new System.Drawing.Size(150, 100);
        this.iCntrIncoming.PromptChar = ' ';
        this.iCntrIncoming.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.None;
        this.iCntrIncoming.SetNotPresentButtonVisible = false;
        this.iCntrIncoming.Size = new System.Drawing.Size(100, 24);
        this.iCntrIncoming.TabIndex = 13;
        this.iCntrIncoming.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // iCntrOutgouing
        // 
        this.iCntrOutgouing.ExtButtonImage = null;
        this.iCntrOutgouing.ExtButtonVisible = false;
        this.iCntrOutgouing.Location = new System.Drawing.Point(281, 152);
        this.iCntrOutgouing.Margin = new System.Windows.Forms.Padding(1);
        this.iCntrOutgouing.Mask = "C10";
        this.iCntrOutgouing.Name = "iCntrOutgouing";
        this.iCntrOutgouing.PopupSize = new System.Drawing.Size(150, 100);
        this.iCntrOutgouing.PromptChar = ' ';
        this.iCntrOutgouing.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.None;
        this.iCntrOutgouing.SetNotPresentButtonVisible = false;
        this.iCntrOutgouing.Size = new System.Drawing.Size(100, 24);
        this.iCntrOutgouing.TabIndex = 11;
        this.iCntrOutgouing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // iDensity
        // 
        this.iDensity.ExtButtonImage = null;
        this.iDensity.ExtButtonVisible = false;
        this.iDensity.Location = new System.Drawing.Point(281, 126);
        this.iDensity.Margin = new System.Windows.Forms.Padding(1);
        this.iDensity.Mask = "N7.4";
        this.iDensity.Name = "iDensity";
        this.iDensity.PopupSize = new System.Drawing.Size(150, 100);
        this.iDensity.PromptChar = ' ';
        this.iDensity.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.None;
        this.iDensity.SetNotPresentButtonVisible = false;
        this.iDensity.Size = new System.Drawing.Size(100, 24);
        this.iDensity.TabIndex = 9;
        this.iDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // iPressure
        // 
        this.iPressure.ExtButtonImage = null;
        this.iPressure.ExtButtonVisible = false;
        this.iPressure.Location = new System.Drawing.Point(281, 98);
        this.iPressure.Margin = new System.Windows.Forms.Padding(1);
        this.iPressure.Mask = "N4.2";
        this.iPressure.Name = "iPressure";
        this.iPressure.PopupSize = new System.Drawing.Size(150, 100);
        this.iPressure.PromptChar = ' ';
        this.iPressure.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.None;
        this.iPressure.SetNotPresentButtonVisible = false;
        this.iPressure.Size = new System.Drawing.Size(100, 24);
        this.iPressure.TabIndex = 7;
        this.iPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // iTemperature
        // 
        this.iTemperature.ExtButtonImage = null;
        this.iTemperature.ExtButtonVisible = false;
        this.iTemperature.Location = new System.Drawing.Point(281, 72);
        this.iTemperature.Margin = new System.Windows.Forms.Padding(1);
        this.iTemperature.Mask = "C10";
        this.iTemperature.Name = "iTemperature";
        this.iTemperature.PopupSize = new System.Drawing.Size(150, 100);
        this.iTemperature.PromptChar = ' ';
        this.iTemperature.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.None;
        this.iTemperature.SetNotPresentButtonVisible = false;
        this.iTemperature.Size = new System.Drawing.Size(100, 24);
        this.iTemperature.TabIndex = 5;
        this.iTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // iCount
        // 
        this.iCount.ExtButtonImage = null;
        this.iCount.ExtButtonVisible = false;
        this.iCount.Location = new System.Drawing.Point(281, 45);
        this.iCount.Margin = new System.Windows.Forms.Padding(1);
        this.iCount.Mask = "N4";
        this.iCount.Name = "iCount";
        this.iCount.PopupSize = new System.Drawing.Size(150, 100);
        this.iCount.PromptChar = ' ';
        this.iCount.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.None;
        this.iCount.SetNotPresentButtonVisible = false;
        this.iCount.Size = new System.Drawing.Size(100, 24);
        this.iCount.TabIndex = 3;
        this.iCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // iTank
        // 
        this.iTank.ExtButtonImage = null;
        this.iTank.ExtButtonVisible = false;
        this.iTank.Location = new System.Drawing.Point(281, 17);
        this.iTank.Margin = new System.Windows.Forms.Padding(1);
        this.iTank.Mask = "N3";
        this.iTank.Name = "iTank";
        this.iTank.PopupSize = new System.Drawing.Size(150, 100);
        this.iTank.PromptChar = ' ';
        this.iTank.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.None;
        this.iTank.SetNotPresentButtonVisible = false;
        this.iTank.Size = new System.Drawing.Size(55, 24);
        this.iTank.TabIndex = 1;
        this.iTank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label42
        // 
        this.label42.AutoSize = true;
        this.label42.Location = new System.Drawing.Point(99, 184);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(178, 13);
        this.label42.TabIndex = 12;
        this.label42.Text = "Значение счетчиков СУГ (заезд) :";
        // 
        // label41
        // 
        this.label41.AutoSize = true;
        this.label41.Location = new System.Drawing.Point(96, 158);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(180, 13);
        this.label41.TabIndex = 10;
        this.label41.Text = "Значение счетчиков СУГ (выезд) :";
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.Location = new System.Drawing.Point(210, 132);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(67, 13);
        this.label40.TabIndex = 8;
        this.label40.Text = "Плотность :";
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Location = new System.Drawing.Point(214, 104);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(64, 13);
        this.label21.TabIndex = 6;
        this.label21.Text = "Давление :";
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(197, 78);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(80, 13);
        this.label15.TabIndex = 4;
        this.label15.Text = "Температура :";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(230, 51);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(47, 13);
        this.label9.TabIndex = 2;
        this.label9.Text = "Кол-во :";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(210, 23);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(67, 13);
        this.label8.TabIndex = 0;
        this.label8.Text = "Резервуар :";
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox1.Controls.Add(this.iFreight);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.iDriver);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.iAuto);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.iTTN);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Location = new System.Drawing.Point(12, 3);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(561, 72);
        this.groupBox1.TabIndex = 3;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Параметры";
        // 
        // iFreight
        // 
        this.iFreight.Location = new System.Drawing.Point(320, 40);
        this.iFreight.Name = "iFreight";
        this.iFreight.Size = new System.Drawing.Size(223, 20);
        this.iFreight.TabIndex = 7;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(278, 42);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(36, 13);
        this.label4.TabIndex = 6;
        this.label4.Text = "Груз :";
        // 
        // iDriver
        // 
        this.iDriver.Location = new System.Drawing.Point(320, 13);
        this.iDriver.Name = "iDriver";
        this.iDriver.Size = new System.Drawing.Size(223, 20);
        this.iDriver.TabIndex = 5;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(253, 16);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(61, 13);
        this.label3.TabIndex = 4;
        this.label3.Text = "Водитель :";
        // 
        // iAuto
        // 
        this.iAuto.Location = new System.Drawing.Point(110, 39);
        this.iAuto.Name = "iAuto";
        this.iAuto.Size = new System.Drawing.Size(108, 20);
        this.iAuto.TabIndex = 3;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(37, 42);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(67, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Транспорт :";
        // 
        // iTTN
        // 
        this.iTTN.Location = new System.Drawing.Point(110, 13);
        this.iTTN.Name = "iTTN";
        this.iTTN.Size = new System.Drawing.Size(108, 20);
        this.iTTN.TabIndex = 1;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(35, 16);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(69, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Накладная :";
        // 
        // btnOK
        // 
        this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnOK.Location = new System.Drawing.Point(414, 325);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.TabIndex = 4;
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = true;
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(495, 325);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 5;
        this.btnCancel.Text = "Отмена";
        this.btnCancel.UseVisualStyleBackColor = true;
        // 
        // errInfo
        // 
        this.errInfo.BackColor = System.Drawing.SystemColors.Info;
        this.errInfo.Location = new System.Drawing.Point(12, 303);
        this.errInfo.Name = "errInfo";
        this.errInfo.Size = new System.Drawing.Size(396, 45);
        this.errInfo.TabIndex = 6;
        this.errInfo.Text = "";
        // 
        // GNSForm
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(585, 354);
        this.Controls.Add(this.errInfo);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.paramExtBox);
        this.Name = "GNSForm";
        this.Text = "Данные для ГНС";
        this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.GNSForm_LoadData);
        this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.GNSForm_SetupView);
        this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.GNSForm_ApplyData);
        this.ProcessAction += new Welvovel.Core.Forms.ApplicationBaseForm._ProcessAction(this.GNSForm_ProcessAction);
        this.paramExtBox.ResumeLayout(false);
        this.paramExtBox.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);

    }
  }
}
