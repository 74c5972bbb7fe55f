namespace Obvevik.Calsarel.Auto.Data
{
    partial class FreightForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lName;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iName;
        private System.Windows.Forms.Label lCode;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iCode;
        private System.Windows.Forms.Label lDensity;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDensity;
        private System.Windows.Forms.Label lPressure;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iPressure;
        private System.Windows.Forms.Label lTank;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iTank;
        private System.Windows.Forms.Label lMinTemperature;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iMinTemperature;
        private System.Windows.Forms.Label lMaxTemperature;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iMaxTemperature;
        private System.Windows.Forms.Label lAmount;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iAmount;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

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
            this.lName = new System.Windows.Forms.Label();
            this.iName = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lCode = new System.Windows.Forms.Label();
            this.iCode = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lDensity = new System.Windows.Forms.Label();
            this.iDensity = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lPressure = new System.Windows.Forms.Label();
            this.iPressure = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lTank = new System.Windows.Forms.Label();
            this.iTank = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lMinTemperature = new System.Windows.Forms.Label();
            this.iMinTemperature = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lMaxTemperature = new System.Windows.Forms.Label();
            this.iMaxTemperature = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lAmount = new System.Windows.Forms.Label();
            this.iAmount = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // InsertAction
            // 
            this.InsertAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.InsertAction_ProcessAction);
            // 
            // UpdateAction
            // 
            this.UpdateAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.UpdateAction_ProcessAction);
            // 
            // DeleteAction
            // 
            this.DeleteAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.DeleteAction_ProcessAction);
            // 
            // lName
            // 
            this.lName.Location = new System.Drawing.Point(10, 10);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(162, 24);
            this.lName.TabIndex = 0;
            this.lName.Text = "Название :";
            this.lName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iName
            // 
            this.iName.ExtButtonImage = null;
            this.iName.ExtButtonVisible = false;
            this.iName.Location = new System.Drawing.Point(176, 10);
            this.iName.Margin = new System.Windows.Forms.Padding(1);
            this.iName.Mask = "C240";
            this.iName.Name = "iName";
            this.iName.PopupSize = new System.Drawing.Size(150, 100);
            this.iName.PromptChar = ' ';
            this.iName.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iName.SetNotPresentButtonVisible = false;
            this.iName.Size = new System.Drawing.Size(342, 24);
            this.iName.TabIndex = 1;
            this.iName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lCode
            // 
            this.lCode.Location = new System.Drawing.Point(10, 36);
            this.lCode.Name = "lCode";
            this.lCode.Size = new System.Drawing.Size(162, 24);
            this.lCode.TabIndex = 2;
            this.lCode.Text = "Код :";
            this.lCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iCode
            // 
            this.iCode.ExtButtonImage = null;
            this.iCode.ExtButtonVisible = false;
            this.iCode.Location = new System.Drawing.Point(176, 36);
            this.iCode.Margin = new System.Windows.Forms.Padding(1);
            this.iCode.Mask = "C32";
            this.iCode.Name = "iCode";
            this.iCode.PopupSize = new System.Drawing.Size(150, 100);
            this.iCode.PromptChar = ' ';
            this.iCode.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iCode.SetNotPresentButtonVisible = false;
            this.iCode.Size = new System.Drawing.Size(120, 24);
            this.iCode.TabIndex = 3;
            this.iCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lDensity
            // 
            this.lDensity.Location = new System.Drawing.Point(10, 62);
            this.lDensity.Name = "lDensity";
            this.lDensity.Size = new System.Drawing.Size(162, 24);
            this.lDensity.TabIndex = 4;
            this.lDensity.Text = "Плотность :";
            this.lDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iDensity
            // 
            this.iDensity.ExtButtonImage = null;
            this.iDensity.ExtButtonVisible = false;
            this.iDensity.Location = new System.Drawing.Point(176, 62);
            this.iDensity.Margin = new System.Windows.Forms.Padding(1);
            this.iDensity.Mask = "N7.4";
            this.iDensity.Name = "iDensity";
            this.iDensity.PopupSize = new System.Drawing.Size(150, 100);
            this.iDensity.PromptChar = ' ';
            this.iDensity.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iDensity.SetNotPresentButtonVisible = false;
            this.iDensity.Size = new System.Drawing.Size(120, 24);
            this.iDensity.TabIndex = 5;
            this.iDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lPressure
            // 
            this.lPressure.Location = new System.Drawing.Point(10, 88);
            this.lPressure.Name = "lPressure";
            this.lPressure.Size = new System.Drawing.Size(162, 24);
            this.lPressure.TabIndex = 6;
            this.lPressure.Text = "Давление :";
            this.lPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iPressure
            // 
            this.iPressure.ExtButtonImage = null;
            this.iPressure.ExtButtonVisible = false;
            this.iPressure.Location = new System.Drawing.Point(176, 88);
            this.iPressure.Margin = new System.Windows.Forms.Padding(1);
            this.iPressure.Mask = "N4.2";
            this.iPressure.Name = "iPressure";
            this.iPressure.PopupSize = new System.Drawing.Size(150, 100);
            this.iPressure.PromptChar = ' ';
            this.iPressure.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iPressure.SetNotPresentButtonVisible = false;
            this.iPressure.Size = new System.Drawing.Size(120, 24);
            this.iPressure.TabIndex = 7;
            this.iPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lTank
            // 
            this.lTank.Location = new System.Drawing.Point(10, 114);
            this.lTank.Name = "lTank";
            this.lTank.Size = new System.Drawing.Size(162, 24);
            this.lTank.TabIndex = 8;
            this.lTank.Text = "Резервуар :";
            this.lTank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iTank
            // 
            this.iTank.ExtButtonImage = null;
            this.iTank.ExtButtonVisible = false;
            this.iTank.Location = new System.Drawing.Point(176, 114);
            this.iTank.Margin = new System.Windows.Forms.Padding(1);
            this.iTank.Mask = "N3";
            this.iTank.Name = "iTank";
            this.iTank.PopupSize = new System.Drawing.Size(150, 100);
            this.iTank.PromptChar = ' ';
            this.iTank.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iTank.SetNotPresentButtonVisible = false;
            this.iTank.Size = new System.Drawing.Size(120, 24);
            this.iTank.TabIndex = 9;
            this.iTank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lMinTemperature
            // 
            this.lMinTemperature.Location = new System.Drawing.Point(10, 140);
            this.lMinTemperature.Name = "lMinTemperature";
            this.lMinTemperature.Size = new System.Drawing.Size(162, 24);
            this.lMinTemperature.TabIndex = 10;
            this.lMinTemperature.Text = "Температура от, °C :";
            this.lMinTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iMinTemperature
            // 
            this.iMinTemperature.ExtButtonImage = null;
            this.iMinTemperature.ExtButtonVisible = false;
            this.iMinTemperature.Location = new System.Drawing.Point(176, 140);
            this.iMinTemperature.Margin = new System.Windows.Forms.Padding(1);
            this.iMinTemperature.Mask = "-N4";
            this.iMinTemperature.Name = "iMinTemperature";
            this.iMinTemperature.PopupSize = new System.Drawing.Size(150, 100);
            this.iMinTemperature.PromptChar = ' ';
            this.iMinTemperature.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iMinTemperature.SetNotPresentButtonVisible = false;
            this.iMinTemperature.Size = new System.Drawing.Size(120, 24);
            this.iMinTemperature.TabIndex = 11;
            this.iMinTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lMaxTemperature
            // 
            this.lMaxTemperature.Location = new System.Drawing.Point(10, 166);
            this.lMaxTemperature.Name = "lMaxTemperature";
            this.lMaxTemperature.Size = new System.Drawing.Size(162, 24);
            this.lMaxTemperature.TabIndex = 12;
            this.lMaxTemperature.Text = "Температура до, °C :";
            this.lMaxTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iMaxTemperature
            // 
            this.iMaxTemperature.ExtButtonImage = null;
            this.iMaxTemperature.ExtButtonVisible = false;
            this.iMaxTemperature.Location = new System.Drawing.Point(176, 166);
            this.iMaxTemperature.Margin = new System.Windows.Forms.Padding(1);
            this.iMaxTemperature.Mask = "-N4";
            this.iMaxTemperature.Name = "iMaxTemperature";
            this.iMaxTemperature.PopupSize = new System.Drawing.Size(150, 100);
            this.iMaxTemperature.PromptChar = ' ';
            this.iMaxTemperature.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iMaxTemperature.SetNotPresentButtonVisible = false;
            this.iMaxTemperature.Size = new System.Drawing.Size(120, 24);
            this.iMaxTemperature.TabIndex = 13;
            this.iMaxTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lAmount
            // 
            this.lAmount.Location = new System.Drawing.Point(10, 192);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(162, 24);
            this.lAmount.TabIndex = 14;
            this.lAmount.Text = "Стоимость :";
            this.lAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iAmount
            // 
            this.iAmount.ExtButtonImage = null;
            this.iAmount.ExtButtonVisible = false;
            this.iAmount.Location = new System.Drawing.Point(176, 192);
            this.iAmount.Margin = new System.Windows.Forms.Padding(1);
            this.iAmount.Mask = "N10.2";
            this.iAmount.Name = "iAmount";
            this.iAmount.PopupSize = new System.Drawing.Size(150, 100);
            this.iAmount.PromptChar = ' ';
            this.iAmount.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iAmount.SetNotPresentButtonVisible = false;
            this.iAmount.Size = new System.Drawing.Size(120, 24);
            this.iAmount.TabIndex = 15;
            this.iAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(362, 226);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(443, 226);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 17;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // FreightForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(530, 261);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.iAmount);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.iMaxTemperature);
            this.Controls.Add(this.lMaxTemperature);
            this.Controls.Add(this.iMinTemperature);
            this.Controls.Add(this.lMinTemperature);
            this.Controls.Add(this.iTank);
            this.Controls.Add(this.lTank);
            this.Controls.Add(this.iPressure);
            this.Controls.Add(this.lPressure);
            this.Controls.Add(this.iDensity);
            this.Controls.Add(this.lDensity);
            this.Controls.Add(this.iCode);
            this.Controls.Add(this.lCode);
            this.Controls.Add(this.iName);
            this.Controls.Add(this.lName);
            this.Name = "FreightForm";
            this.ShowIcon = false;
            this.Text = "Груз";
            this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.FreightForm_LoadData);
            this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.FreightForm_SetupView);
            this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.FreightForm_ApplyData);
            this.CheckItems += new Welvovel.Core.Forms.ApplicationBaseForm._CheckItems(this.FreightForm_CheckItems);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
