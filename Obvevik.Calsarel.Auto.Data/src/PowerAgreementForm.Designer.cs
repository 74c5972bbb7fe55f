namespace Obvevik.Calsarel.Auto.Data
{
    partial class PowerAgreementForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lNumber;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iNumber;
        private System.Windows.Forms.Label lDateFrom;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDateFrom;
        private System.Windows.Forms.Label lDateInto;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDateInto;
        private System.Windows.Forms.Label lInfo;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iInfo;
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
            this.lNumber = new System.Windows.Forms.Label();
            this.iNumber = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lDateFrom = new System.Windows.Forms.Label();
            this.iDateFrom = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lDateInto = new System.Windows.Forms.Label();
            this.iDateInto = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.lInfo = new System.Windows.Forms.Label();
            this.iInfo = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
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
            // lNumber
            // 
            this.lNumber.Location = new System.Drawing.Point(10, 10);
            this.lNumber.Name = "lNumber";
            this.lNumber.Size = new System.Drawing.Size(162, 24);
            this.lNumber.TabIndex = 0;
            this.lNumber.Text = "Номер :";
            this.lNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iNumber
            // 
            this.iNumber.ExtButtonImage = null;
            this.iNumber.ExtButtonVisible = false;
            this.iNumber.Location = new System.Drawing.Point(176, 10);
            this.iNumber.Margin = new System.Windows.Forms.Padding(1);
            this.iNumber.Mask = "C32";
            this.iNumber.Name = "iNumber";
            this.iNumber.PopupSize = new System.Drawing.Size(150, 100);
            this.iNumber.PromptChar = ' ';
            this.iNumber.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iNumber.SetNotPresentButtonVisible = false;
            this.iNumber.Size = new System.Drawing.Size(120, 24);
            this.iNumber.TabIndex = 1;
            this.iNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lDateFrom
            // 
            this.lDateFrom.Location = new System.Drawing.Point(10, 36);
            this.lDateFrom.Name = "lDateFrom";
            this.lDateFrom.Size = new System.Drawing.Size(162, 24);
            this.lDateFrom.TabIndex = 2;
            this.lDateFrom.Text = "Начало :";
            this.lDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iDateFrom
            // 
            this.iDateFrom.ExtButtonImage = null;
            this.iDateFrom.ExtButtonVisible = false;
            this.iDateFrom.Location = new System.Drawing.Point(176, 36);
            this.iDateFrom.Margin = new System.Windows.Forms.Padding(1);
            this.iDateFrom.Mask = "D10";
            this.iDateFrom.Name = "iDateFrom";
            this.iDateFrom.PopupSize = new System.Drawing.Size(150, 100);
            this.iDateFrom.PromptChar = ' ';
            this.iDateFrom.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iDateFrom.SetNotPresentButtonVisible = false;
            this.iDateFrom.Size = new System.Drawing.Size(120, 24);
            this.iDateFrom.TabIndex = 3;
            this.iDateFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lDateInto
            // 
            this.lDateInto.Location = new System.Drawing.Point(10, 62);
            this.lDateInto.Name = "lDateInto";
            this.lDateInto.Size = new System.Drawing.Size(162, 24);
            this.lDateInto.TabIndex = 4;
            this.lDateInto.Text = "Окончание :";
            this.lDateInto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iDateInto
            // 
            this.iDateInto.ExtButtonImage = null;
            this.iDateInto.ExtButtonVisible = false;
            this.iDateInto.Location = new System.Drawing.Point(176, 62);
            this.iDateInto.Margin = new System.Windows.Forms.Padding(1);
            this.iDateInto.Mask = "D10";
            this.iDateInto.Name = "iDateInto";
            this.iDateInto.PopupSize = new System.Drawing.Size(150, 100);
            this.iDateInto.PromptChar = ' ';
            this.iDateInto.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iDateInto.SetNotPresentButtonVisible = false;
            this.iDateInto.Size = new System.Drawing.Size(120, 24);
            this.iDateInto.TabIndex = 5;
            this.iDateInto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lInfo
            // 
            this.lInfo.Location = new System.Drawing.Point(10, 88);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(162, 24);
            this.lInfo.TabIndex = 6;
            this.lInfo.Text = "Через кого :";
            this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iInfo
            // 
            this.iInfo.ExtButtonImage = null;
            this.iInfo.ExtButtonVisible = false;
            this.iInfo.Location = new System.Drawing.Point(176, 88);
            this.iInfo.Margin = new System.Windows.Forms.Padding(1);
            this.iInfo.Mask = "C240";
            this.iInfo.Name = "iInfo";
            this.iInfo.PopupSize = new System.Drawing.Size(150, 100);
            this.iInfo.PromptChar = ' ';
            this.iInfo.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iInfo.SetNotPresentButtonVisible = false;
            this.iInfo.Size = new System.Drawing.Size(342, 24);
            this.iInfo.TabIndex = 7;
            this.iInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(362, 122);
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
            this.button2.Location = new System.Drawing.Point(443, 122);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // PowerAgreementForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(530, 157);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.iInfo);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.iDateInto);
            this.Controls.Add(this.lDateInto);
            this.Controls.Add(this.iDateFrom);
            this.Controls.Add(this.lDateFrom);
            this.Controls.Add(this.iNumber);
            this.Controls.Add(this.lNumber);
            this.Name = "PowerAgreementForm";
            this.ShowIcon = false;
            this.Text = "Доверенность";
            this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.PowerAgreementForm_LoadData);
            this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.PowerAgreementForm_SetupView);
            this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.PowerAgreementForm_ApplyData);
            this.CheckItems += new Welvovel.Core.Forms.ApplicationBaseForm._CheckItems(this.PowerAgreementForm_CheckItems);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
