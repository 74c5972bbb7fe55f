namespace Obvevik.Calsarel.Auto.Data
{
    partial class DriverLinkForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lDriver;
        private System.Windows.Forms.ComboBox iDriver;
        private System.Windows.Forms.Label lName;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iName;
        private System.Windows.Forms.Label lPassport;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iPassport;
        private System.Windows.Forms.Label lPassportDrive;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iPassportDrive;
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
            this.lDriver = new System.Windows.Forms.Label();
            this.iDriver = new System.Windows.Forms.ComboBox();
            this.lName = new System.Windows.Forms.Label();
            this.iName = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lPassport = new System.Windows.Forms.Label();
            this.iPassport = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lPassportDrive = new System.Windows.Forms.Label();
            this.iPassportDrive = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // InsertAction
            // 
            this.InsertAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.InsertAction_ProcessAction);
            // 
            // lName
            // 
            this.lName.Location = new System.Drawing.Point(10, 10);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(162, 24);
            this.lName.TabIndex = 0;
            this.lName.Text = "ФИО Водителя :";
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
            // lPassport
            // 
            this.lPassport.Location = new System.Drawing.Point(10, 36);
            this.lPassport.Name = "lPassport";
            this.lPassport.Size = new System.Drawing.Size(162, 24);
            this.lPassport.TabIndex = 2;
            this.lPassport.Text = "Паспорт :";
            this.lPassport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iPassport
            // 
            this.iPassport.ExtButtonImage = null;
            this.iPassport.ExtButtonVisible = false;
            this.iPassport.Location = new System.Drawing.Point(176, 36);
            this.iPassport.Margin = new System.Windows.Forms.Padding(1);
            this.iPassport.Mask = "C240";
            this.iPassport.Name = "iPassport";
            this.iPassport.PopupSize = new System.Drawing.Size(150, 100);
            this.iPassport.PromptChar = ' ';
            this.iPassport.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iPassport.SetNotPresentButtonVisible = false;
            this.iPassport.Size = new System.Drawing.Size(342, 24);
            this.iPassport.TabIndex = 3;
            this.iPassport.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lPassportDrive
            // 
            this.lPassportDrive.Location = new System.Drawing.Point(10, 62);
            this.lPassportDrive.Name = "lPassportDrive";
            this.lPassportDrive.Size = new System.Drawing.Size(162, 24);
            this.lPassportDrive.TabIndex = 4;
            this.lPassportDrive.Text = "Вод. удостоверение :";
            this.lPassportDrive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iPassportDrive
            // 
            this.iPassportDrive.ExtButtonImage = null;
            this.iPassportDrive.ExtButtonVisible = false;
            this.iPassportDrive.Location = new System.Drawing.Point(176, 62);
            this.iPassportDrive.Margin = new System.Windows.Forms.Padding(1);
            this.iPassportDrive.Mask = "C240";
            this.iPassportDrive.Name = "iPassportDrive";
            this.iPassportDrive.PopupSize = new System.Drawing.Size(150, 100);
            this.iPassportDrive.PromptChar = ' ';
            this.iPassportDrive.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iPassportDrive.SetNotPresentButtonVisible = false;
            this.iPassportDrive.Size = new System.Drawing.Size(342, 24);
            this.iPassportDrive.TabIndex = 5;
            this.iPassportDrive.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lDriver
            // 
            this.lDriver.Location = new System.Drawing.Point(10, 10);
            this.lDriver.Name = "lDriver";
            this.lDriver.Size = new System.Drawing.Size(162, 24);
            this.lDriver.TabIndex = 6;
            this.lDriver.Text = "Водитель :";
            this.lDriver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iDriver
            // 
            this.iDriver.DisplayMember = "Name";
            this.iDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iDriver.FormattingEnabled = true;
            this.iDriver.Location = new System.Drawing.Point(176, 12);
            this.iDriver.Name = "iDriver";
            this.iDriver.Size = new System.Drawing.Size(342, 21);
            this.iDriver.TabIndex = 7;
            this.iDriver.ValueMember = "Id";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(362, 96);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(443, 96);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // DriverLinkForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(530, 131);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.iDriver);
            this.Controls.Add(this.lDriver);
            this.Controls.Add(this.iPassportDrive);
            this.Controls.Add(this.lPassportDrive);
            this.Controls.Add(this.iPassport);
            this.Controls.Add(this.lPassport);
            this.Controls.Add(this.iName);
            this.Controls.Add(this.lName);
            this.Name = "DriverLinkForm";
            this.ShowIcon = false;
            this.Text = "Привязка водителя";
            this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.DriverLinkForm_LoadData);
            this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.DriverLinkForm_SetupView);
            this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.DriverLinkForm_ApplyData);
            this.CheckItems += new Welvovel.Core.Forms.ApplicationBaseForm._CheckItems(this.DriverLinkForm_CheckItems);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
