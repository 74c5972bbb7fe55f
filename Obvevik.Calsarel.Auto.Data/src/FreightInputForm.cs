/*
 * Runs a weighing dialog. It shows a vehicle number and brutto, tara and netto weights taken from
 * Entity. The field chosen by Task can take scale readings or typed input, and the parsed weights
 * are written back to Entity when the dialog closes. Scale readings arrive through
 * SerialDataInputValue and SerialDataInputValueExt, are stored in two slots and shown as their sum
 * unless manual entry has been toggled on. Entity, Task, IsUseCamera and ConnectionString are read
 * in UpdateAction_SetupView, so they must be set before that handler runs. FreightsEntity is a
 * separate cargo record whose bindable typed fields are all created empty in its constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.DB;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms;
using System.Drawing;
using static Obvevik.Calsarel.Auto.Data.SQLDataClass;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Weighing dialog whose weights live as text in its boxes and are turned into numbers only in
    /// the validation and apply handlers.
    /// </summary>
    public class FreightInputForm : ApplicationBaseForm
    {
        /// <summary>
        /// Set only in the camera branch of UpdateAction_SetupView; the Move handler added there
        /// reads it on every move of the dialog.
        /// </summary>
        public CameraViewList CamerasForm = null;
        /// <summary>
        /// Sets both the window title and the header label.
        /// </summary>
        public string Caption { get { return this.Text; } set { this.Text = label1.Text = value; } }
        /// <summary>
        /// Null when the camera form was never created, for example when IsUseCamera is false.
        /// </summary>
        public List<Bitmap> GetImages => CamerasForm?.GetImages;

        /// <summary>
        /// Selects which weight the dialog accepts. Scale readings go only to the matching field;
        /// Default ignores them.
        /// </summary>
        public enum WeightEnum
        {
            Default = 0,
            Brutto = 1,
            Tara = 2
        }
        /// <summary>
        /// Read to fill the fields in UpdateAction_SetupView and overwritten with the parsed
        /// weights in UpdateAction_ApplyData; a caller can replace it before setup.
        /// </summary>
        public BaseDataEntity Entity = new BaseDataEntity();
        /// <summary>
        /// When true, SetupView queries the database with ConnectionString and opens the camera
        /// window; ConnectionString is used nowhere else in this class.
        /// </summary>
        public bool IsUseCamera = false;
        public string ConnectionString = string.Empty;
        /// <summary>
        /// Also decides which of the two hand-entry buttons is enabled and which field gets focus
        /// during setup.
        /// </summary>
        public WeightEnum Task = WeightEnum.Default;


        /// <summary>
        /// Starts false, so scale readings are shown until a hand-entry button is pressed; one flag
        /// serves both buttons.
        /// </summary>
        bool isHandEdit = false;

        /// <summary>
        /// Two slots, one per scale input, whose sum is shown as the weight.
        /// </summary>
        List<double> WeightValues = new List<double>()
        {
            0,
            0
        };
        public FreightInputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Меняет данные на форме, если не включен ручной ввод
        /// </summary>
        /// <param name="Value">данные из порта</param>
        public void SerialDataInputValue(double Value)
        {
            // While manual entry is on, scale readings are dropped so they cannot overwrite the
            // typed value.
            if (isHandEdit) return;

            // Only slot 0 changes; slot 1 keeps its last value, so the shown sum combines the
            // latest reading from each input. Example: slot 0 = 12000 and slot 1 = 8500 show
            // 20500.
            this.WeightValues[0] = Value;
            SetupSerialDataOnForm();
        }
        /// <summary>
        /// Same as SerialDataInputValue but writes the second slot.
        /// </summary>
        public void SerialDataInputValueExt(double Value)
        {
            if (isHandEdit) return;

            // Slot 1 stays 0 if this is never called, so a single input shows its own reading
            // unchanged.
            this.WeightValues[1] = Value;
            SetupSerialDataOnForm();
        }
        void SetupSerialDataOnForm()
        {
            // Any exception, including Invoke before the control handle exists, is swallowed so a
            // reading cannot break the caller.
            try
            {
                // Invoke waits for the UI thread to finish the update, so the lock is held until
                // the text is written and a reading from the other input waits here.
                lock (this)
                {
                    // Under Default the slot is still updated, but nothing is displayed.
                    switch (Task)
                    {
                        case WeightEnum.Brutto:
                            // Invoke marshals the update onto the UI thread. The decimal comma is
                            // replaced so the text matches the dot format that the parse steps
                            // expect.
                            iWeightBrutto.Invoke(new MethodInvoker(() => { iWeightBrutto.Text = this.WeightValues.Sum().ToString().Replace(',', '.'); }));
                            break;
                        case WeightEnum.Tara:
                            // Same sum as the brutto branch; with slots 3000 and 0 the tara field
                            // shows 3000.
                            iWeightTara.Invoke(new MethodInvoker(() => { iWeightTara.Text = this.WeightValues.Sum().ToString().Replace(',', '.'); }));
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the fields from Entity and unlocks only the weight field named by Task. With
        /// Default, both weights stay read-only.
        /// </summary>
        private void UpdateAction_SetupView(object sender, EventArgs e)
        {
            // Values without IsValue show as an empty number and 0.00 weights instead of keeping
            // the designer text.
            iAutoNumber.Text = Entity.AutoNumber.IsValue ? Entity.AutoNumber.Value : "";
            iWeightBrutto.Text = Entity.Brutto.IsValue ? Entity.Brutto.Value.ToString().Replace(',', '.') : "0.00";
            iWeightNetto.Text = Entity.Netto.IsValue ? Entity.Netto.Value.ToString().Replace(',', '.') : "0.00";
            iWeightTara.Text = Entity.Tara.IsValue ? Entity.Tara.Value.ToString().Replace(',', '.') : "0.00";

            // Tooltips start with the manual-entry prompt; both buttons stay disabled from
            // InitializeComponent unless the Task branch below enables one.
            new ToolTip().SetToolTip(iWeightBruttoHand, "Включить Ручной ввод веса!");
            new ToolTip().SetToolTip(iWeightTaraHand, "Включить Ручной ввод веса!");

            switch (Task)
            {
                case WeightEnum.Brutto:
                    iWeightBrutto.BackColor = Color.LightCyan;
                    iWeightBrutto.ReadOnly = false;
                    iWeightBruttoHand.Enabled = true;
                    iWeightBrutto.Focus();
                    break;
                case WeightEnum.Tara:
                    iWeightTara.BackColor = Color.LightCyan;
                    iWeightTara.ReadOnly = false;
                    iWeightTaraHand.Enabled = true;
                    iWeightTara.Focus();
                    break;
                default:
                    break;
            }
            // Takes focus after the weight field, so Enter triggers OK first.
            button1.Focus();

            if (this.IsUseCamera)
            {
                CameraViewList.CameraViewListData bm = new CameraViewList.CameraViewListData
                {
                    Mode = CameraViewList.ShowModeView.GetCameraImage,
                };

                // Passing null-safe through cs means a missing dataset leaves the camera list
                // empty rather than failing.
                CameraDataset cs = new SQLDataClass(ConnectionString).LoadCameraList(new TInt(1));

                // Each row's UID, Name and ScreenShotUri columns are copied as strings into a
                // camera entry.
                List<CameraData> cv = cs?.Camera.Rows.OfType<DataRow>()
                    .Select(x => new CameraData
                        {
                            UID = x["UID"].ToString(),
                            Name = x["Name"].ToString(),
                            ScreenShotUri = x["ScreenShotUri"].ToString()
                        })
                        .ToList();

                if (cv != null) bm.Cameras.AddRange(cv);
                // A new window and a new Move handler are created each time this branch runs.
                CamerasForm = new CameraViewList();

                // Keeps the camera window to the left of this dialog with a 35 pixel gap whenever
                // the dialog moves.
                this.Move += new EventHandler((_s, _e) =>
                {
                    // Puts the camera window's left edge one dialog width plus 35 pixels left of
                    // the dialog; for example, Left 800 and Width 310 give 455. The top edges line
                    // up.
                    CamerasForm.Left = this.Left - this.Width - 35;
                    CamerasForm.Top = this.Top;
                });
                // Shown with this dialog as owner, carrying the camera list and the image-capture
                // mode.
                CamerasForm.Show(this, bm);
            }
        }
        /// <summary>
        /// Wired to the Validated event of both the brutto and the tara box, so leaving either
        /// field recomputes netto.
        /// </summary>
        private void iWeightBrutto_Validated(object sender, EventArgs e)
        {
            try
            {
                // Both fields are parsed with the invariant culture after swapping a comma for a
                // dot, so "20.50" and "20,50" read the same on any machine. Example: "20.50" and
                // "5.25" give "15.25". Text that fails to parse leaves netto unchanged.
                iWeightNetto.Text = (decimal.Parse(iWeightBrutto.Text.Replace(",", "."), CultureInfo.InvariantCulture) - decimal.Parse(iWeightTara.Text.Replace(",", "."), CultureInfo.InvariantCulture)).ToString().Replace(",", ".");
            }
            catch
            {
            }
        }

        /// <summary>
        /// OK closes without a prompt, because button1 sets DialogResult.OK.
        /// </summary>
        private void FreightInputForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with Cancel, including the window close box, asks for confirmation. Choosing
            // Cancel in that prompt keeps the dialog open.
            if (DialogResult == DialogResult.Cancel)
            {
                if (MessageBox.Show("Данные не сохранены!!! Вы уверены?", "Выход", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs from UpdateAction's ApplyData event. Unlike the netto update, the parsing here is
        /// not wrapped, so text that is not a number raises an exception from this handler.
        /// </summary>
        private void UpdateAction_ApplyData(object sender, FormClosingEventArgs e)
        {
            // Uses the same culture-independent parse as the netto update. Netto is recomputed
            // here rather than read from its field, so the stored value always equals brutto minus
            // tara.
            Entity.Brutto.Value = decimal.Parse(iWeightBrutto.Text.Replace(",", "."), CultureInfo.InvariantCulture);
            Entity.Tara.Value = decimal.Parse(iWeightTara.Text.Replace(",", "."), CultureInfo.InvariantCulture);
            // Example: brutto 20000 and tara 7500 store netto 12500.
            Entity.Netto.Value = Entity.Brutto.Value - Entity.Tara.Value;
        }
        private void FreightInputForm_Load(object sender, EventArgs e)
        {

        }

        private void iWeightBruttoHand_Click(object sender, EventArgs e)
        {
            // One flag is shared with the tare button. Only the field matching Task is enabled in
            // SetupView, so in practice only one of the two buttons is used per dialog.
            isHandEdit = !isHandEdit;

            // OrangeRed marks manual mode; switching back restores the LightCyan of an editable
            // field.
            iWeightBrutto.BackColor = isHandEdit ? Color.OrangeRed : Color.LightCyan;
            // The icon and the red label mirror the flag, so the mode stays visible without
            // hovering over the button.
            iWeightBruttoHand.Image = isHandEdit ? Properties.Resources.hand_write_24 : Properties.Resources.hand_write_24_dis;
            lWeightBruttoHand.Text = isHandEdit ? "Ручной ввод" : "";
            new ToolTip().SetToolTip(iWeightBruttoHand, isHandEdit ? "Включить Вес с платформы!" : "Включить Ручной ввод веса!");
            // Focus returns to the weight box so the user can type at once.
            iWeightBrutto.Focus();
        }

        private void iWeightTaraHand_Click(object sender, EventArgs e)
        {
            // Mirrors the brutto toggle on the tara controls and flips the same shared flag.
            isHandEdit = !isHandEdit;

            iWeightTara.BackColor = isHandEdit ? Color.OrangeRed : Color.LightCyan;
            iWeightTaraHand.Image = isHandEdit ? Properties.Resources.hand_write_24 : Properties.Resources.hand_write_24_dis;
            lWeightTaraHand.Text = isHandEdit ? "Ручной ввод" : "";
            new ToolTip().SetToolTip(iWeightTaraHand, isHandEdit ? "Включить Вес с платформы!" : "Включить Ручной ввод веса!");
            iWeightTara.Focus();
        }

        /// <summary>
        /// Stays null here, so Dispose passes straight to the base form.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both weight boxes start read-only and both hand buttons disabled; netto is never made
        /// editable. The panels dock to the top in the order header, vehicle, brutto, tara, netto,
        /// matching their locations 0, 45, 90, 135 and 180.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.iAutoNumber = new TextBox();
            this.label2 = new Label();
            this.panelBrutto = new Panel();
            this.lWeightBruttoHand = new Label();
            this.iWeightBruttoHand = new Button();
            this.iWeightBrutto = new TextBox();
            this.lblWeight = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.panelTara = new Panel();
            this.lWeightTaraHand = new Label();
            this.iWeightTaraHand = new Button();
            this.iWeightTara = new TextBox();
            this.label3 = new Label();
            this.panelNetto = new Panel();
            this.iWeightNetto = new TextBox();
            this.label4 = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelBrutto.SuspendLayout();
            this.panelTara.SuspendLayout();
            this.panelNetto.SuspendLayout();
            this.SuspendLayout();
            // 
            // UpdateAction
            // 
            this.UpdateAction.Title = "";
            this.UpdateAction.SetupView += new FormAction._SetupView(this.UpdateAction_SetupView);
            this.UpdateAction.ApplyData += new FormAction._ApplyData(this.UpdateAction_ApplyData);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(310, 45);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(6, 9);
            this.label1.MinimumSize = new Size(280, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(280, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Взвешивание";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.iAutoNumber);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(310, 45);
            this.panel2.TabIndex = 1;
            // 
            // iAutoNumber
            // 
            this.iAutoNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iAutoNumber.BackColor = SystemColors.ControlLightLight;
            this.iAutoNumber.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.iAutoNumber.Location = new Point(127, 8);
            this.iAutoNumber.Name = "iAutoNumber";
            this.iAutoNumber.ReadOnly = true;
            this.iAutoNumber.Size = new Size(170, 26);
            this.iAutoNumber.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new Point(54, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Транспорт :";
            // 
            // panelBrutto
            // 
            this.panelBrutto.BorderStyle = BorderStyle.FixedSingle;
            this.panelBrutto.Controls.Add(this.lWeightBruttoHand);
            this.panelBrutto.Controls.Add(this.iWeightBruttoHand);
            this.panelBrutto.Controls.Add(this.iWeightBrutto);
            this.panelBrutto.Controls.Add(this.lblWeight);
            this.panelBrutto.Dock = DockStyle.Top;
            this.panelBrutto.Location = new Point(0, 90);
            this.panelBrutto.Name = "panelBrutto";
            this.panelBrutto.Size = new Size(310, 45);
            this.panelBrutto.TabIndex = 2;
            // 
            // lWeightBruttoHand
            // 
            this.lWeightBruttoHand.AutoSize = true;
            this.lWeightBruttoHand.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lWeightBruttoHand.ForeColor = Color.Red;
            this.lWeightBruttoHand.Location = new Point(3, 2);
            this.lWeightBruttoHand.Name = "lWeightBruttoHand";
            this.lWeightBruttoHand.Size = new Size(0, 13);
            this.lWeightBruttoHand.TabIndex = 3;
            // 
            // iWeightBruttoHand
            // 
            this.iWeightBruttoHand.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iWeightBruttoHand.Enabled = false;
            this.iWeightBruttoHand.Image = Properties.Resources.hand_write_24_dis;
            this.iWeightBruttoHand.Location = new Point(264, 9);
            this.iWeightBruttoHand.Name = "iWeightBruttoHand";
            this.iWeightBruttoHand.Size = new Size(33, 27);
            this.iWeightBruttoHand.TabIndex = 2;
            this.iWeightBruttoHand.UseVisualStyleBackColor = true;
            this.iWeightBruttoHand.Click += new EventHandler(this.iWeightBruttoHand_Click);
            // 
            // iWeightBrutto
            // 
            this.iWeightBrutto.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iWeightBrutto.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.iWeightBrutto.Location = new Point(127, 10);
            this.iWeightBrutto.Name = "iWeightBrutto";
            this.iWeightBrutto.ReadOnly = true;
            this.iWeightBrutto.Size = new Size(134, 26);
            this.iWeightBrutto.TabIndex = 1;
            this.iWeightBrutto.Text = "0.00";
            this.iWeightBrutto.TextAlign = HorizontalAlignment.Right;
            this.iWeightBrutto.Validated += new EventHandler(this.iWeightBrutto_Validated);
            // 
            // lblWeight
            // 
            this.lblWeight.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new Point(74, 16);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new Size(47, 13);
            this.lblWeight.TabIndex = 0;
            this.lblWeight.Text = "Брутто :";
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(30, 238);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(223, 238);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panelTara
            // 
            this.panelTara.BorderStyle = BorderStyle.FixedSingle;
            this.panelTara.Controls.Add(this.lWeightTaraHand);
            this.panelTara.Controls.Add(this.iWeightTaraHand);
            this.panelTara.Controls.Add(this.iWeightTara);
            this.panelTara.Controls.Add(this.label3);
            this.panelTara.Dock = DockStyle.Top;
            this.panelTara.Location = new Point(0, 135);
            this.panelTara.Name = "panelTara";
            this.panelTara.Size = new Size(310, 45);
            this.panelTara.TabIndex = 3;
            // 
            // lWeightTaraHand
            // 
            this.lWeightTaraHand.AutoSize = true;
            this.lWeightTaraHand.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lWeightTaraHand.ForeColor = Color.Red;
            this.lWeightTaraHand.Location = new Point(3, 2);
            this.lWeightTaraHand.Name = "lWeightTaraHand";
            this.lWeightTaraHand.Size = new Size(0, 13);
            this.lWeightTaraHand.TabIndex = 4;
            // 
            // iWeightTaraHand
            // 
            this.iWeightTaraHand.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iWeightTaraHand.Enabled = false;
            this.iWeightTaraHand.Image = Properties.Resources.hand_write_24_dis;
            this.iWeightTaraHand.Location = new Point(264, 10);
            this.iWeightTaraHand.Name = "iWeightTaraHand";
            this.iWeightTaraHand.Size = new Size(33, 28);
            this.iWeightTaraHand.TabIndex = 3;
            this.iWeightTaraHand.UseVisualStyleBackColor = true;
            this.iWeightTaraHand.Click += new EventHandler(this.iWeightTaraHand_Click);
            // 
            // iWeightTara
            // 
            this.iWeightTara.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iWeightTara.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.iWeightTara.Location = new Point(127, 10);
            this.iWeightTara.Name = "iWeightTara";
            this.iWeightTara.ReadOnly = true;
            this.iWeightTara.Size = new Size(134, 26);
            this.iWeightTara.TabIndex = 1;
            this.iWeightTara.Text = "0.00";
            this.iWeightTara.TextAlign = HorizontalAlignment.Right;
            this.iWeightTara.Validated += new EventHandler(this.iWeightBrutto_Validated);
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new Point(83, 18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(38, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Тара :";
            // 
            // panelNetto
            // 
            this.panelNetto.BorderStyle = BorderStyle.FixedSingle;
            this.panelNetto.Controls.Add(this.iWeightNetto);
            this.panelNetto.Controls.Add(this.label4);
            this.panelNetto.Dock = DockStyle.Top;
            this.panelNetto.Location = new Point(0, 180);
            this.panelNetto.Name = "panelNetto";
            this.panelNetto.Size = new Size(310, 45);
            this.panelNetto.TabIndex = 4;
            // 
            // iWeightNetto
            // 
            this.iWeightNetto.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iWeightNetto.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.iWeightNetto.Location = new Point(127, 10);
            this.iWeightNetto.Name = "iWeightNetto";
            this.iWeightNetto.ReadOnly = true;
            this.iWeightNetto.Size = new Size(134, 26);
            this.iWeightNetto.TabIndex = 1;
            this.iWeightNetto.Text = "0.00";
            this.iWeightNetto.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new Point(78, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(43, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Нетто :";
            // 
            // FreightInputForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(310, 273);
            this.Controls.Add(this.panelNetto);
            this.Controls.Add(this.panelTara);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panelBrutto);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FreightInputForm";
            this.ShowIcon = false;
            this.Text = "Взвешивание";
            this.FormClosing += new FormClosingEventHandler(this.FreightInputForm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelBrutto.ResumeLayout(false);
            this.panelBrutto.PerformLayout();
            this.panelTara.ResumeLayout(false);
            this.panelTara.PerformLayout();
            this.panelNetto.ResumeLayout(false);
            this.panelNetto.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private Label label1;
        private Panel panel2;
        private TextBox iAutoNumber;
        private Label label2;
        private Panel panelBrutto;
        private TextBox iWeightBrutto;
        private Label lblWeight;
        private Button button1;
        private Button button2;
        private Panel panelTara;
        private TextBox iWeightTara;
        private Label label3;
        private Panel panelNetto;
        private TextBox iWeightNetto;
        private Label label4;
        private Button iWeightBruttoHand;
        private Button iWeightTaraHand;
        private Label lWeightBruttoHand;
        private Label lWeightTaraHand;
    }

    /// <summary>
    /// Cargo record. Every field starts as an empty typed value, so bound fields are never null.
    /// </summary>
    public class FreightsEntity : Entity
    {
        /// <summary>
        /// Row identity; like every property below, it can be replaced only inside this class.
        /// </summary>
        [BindableField]
        public TRowId Id { get; private set; }
        [BindableField]
        public TString Name { get; private set; }
        [BindableField]
        public TInt Status { get; private set; }
        [BindableField]
        public TRowId CreatorId { get; private set; }
        [BindableField]
        public TDateTime Created { get; private set; }
        [BindableField]
        public TRowId ChangerId { get; private set; }
        [BindableField]
        public TDateTime Changed { get; private set; }
        [BindableField]
        public TString Code { get; private set; }
        /// <summary>
        /// Density, Pressure and Amount share the TMoney value kind, while Tank and the temperature
        /// bounds are TInt.
        /// </summary>
        [BindableField]
        public TMoney Density { get; private set; }
        [BindableField]
        public TMoney Pressure { get; private set; }
        [BindableField]
        public TInt Tank { get; private set; }
        [BindableField]
        public TInt MinTemperature { get; private set; }
        [BindableField]
        public TInt MaxTemperature { get; private set; }
        [BindableField]
        public TMoney Amount { get; private set; }

        /// <summary>
        /// Every typed property gets a fresh empty instance, so a new record starts with no values
        /// set.
        /// </summary>
        public FreightsEntity()
        {
            Id = new TRowId();
            Name = new TString();
            Code = new TString();
            Density = new TMoney();
            Pressure = new TMoney();
            Tank = new TInt();
            Status = new TInt();
            CreatorId = new TRowId();
            Created = new TDateTime();
            ChangerId = new TRowId();
            Changed = new TDateTime();
            MinTemperature = new TInt();
            MaxTemperature = new TInt();
            Amount = new TMoney();
        }
    }
}
