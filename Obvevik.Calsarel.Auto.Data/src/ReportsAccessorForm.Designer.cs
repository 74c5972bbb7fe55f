namespace Obvevik.Calsarel.Auto.Data
{
    partial class ReportsAccessorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox iItemKind;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox iKind;
        private System.Windows.Forms.Label label4;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iTemplatePath;
        private System.Windows.Forms.Label label5;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iSheetNumber;
        private System.Windows.Forms.Label label6;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDataProcName;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.label1 = new System.Windows.Forms.Label();
            this.iName = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.iItemKind = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.iKind = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.iTemplatePath = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.iSheetNumber = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.iDataProcName = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Actions
            // 
            this.InsertAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.InsertAction_ProcessAction);
            this.UpdateAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.UpdateAction_ProcessAction);
            this.DeleteAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.DeleteAction_ProcessAction);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Название отчета :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iName
            // 
            this.iName.ExtButtonImage = null;
            this.iName.ExtButtonVisible = false;
            this.iName.Location = new System.Drawing.Point(166, 10);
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
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Тип объекта :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iItemKind
            // 
            this.iItemKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iItemKind.FormattingEnabled = true;
            this.iItemKind.Location = new System.Drawing.Point(166, 37);
            this.iItemKind.Name = "iItemKind";
            this.iItemKind.Size = new System.Drawing.Size(342, 21);
            this.iItemKind.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Тип отчета :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iKind
            // 
            this.iKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iKind.FormattingEnabled = true;
            this.iKind.Location = new System.Drawing.Point(166, 63);
            this.iKind.Name = "iKind";
            this.iKind.Size = new System.Drawing.Size(342, 21);
            this.iKind.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "Путь к шаблону :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iTemplatePath
            // 
            this.iTemplatePath.ExtButtonImage = null;
            this.iTemplatePath.ExtButtonVisible = false;
            this.iTemplatePath.Location = new System.Drawing.Point(166, 88);
            this.iTemplatePath.Margin = new System.Windows.Forms.Padding(1);
            this.iTemplatePath.Mask = "C240";
            this.iTemplatePath.Name = "iTemplatePath";
            this.iTemplatePath.PopupSize = new System.Drawing.Size(150, 100);
            this.iTemplatePath.PromptChar = ' ';
            this.iTemplatePath.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iTemplatePath.SetNotPresentButtonVisible = false;
            this.iTemplatePath.Size = new System.Drawing.Size(342, 24);
            this.iTemplatePath.TabIndex = 7;
            this.iTemplatePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "№ листа :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iSheetNumber
            // 
            this.iSheetNumber.ExtButtonImage = null;
            this.iSheetNumber.ExtButtonVisible = false;
            this.iSheetNumber.Location = new System.Drawing.Point(166, 114);
            this.iSheetNumber.Margin = new System.Windows.Forms.Padding(1);
            this.iSheetNumber.Mask = "N4";
            this.iSheetNumber.Name = "iSheetNumber";
            this.iSheetNumber.PopupSize = new System.Drawing.Size(150, 100);
            this.iSheetNumber.PromptChar = ' ';
            this.iSheetNumber.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iSheetNumber.SetNotPresentButtonVisible = false;
            this.iSheetNumber.Size = new System.Drawing.Size(80, 24);
            this.iSheetNumber.TabIndex = 9;
            this.iSheetNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "Процедура построения :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iDataProcName
            // 
            this.iDataProcName.ExtButtonImage = null;
            this.iDataProcName.ExtButtonVisible = false;
            this.iDataProcName.Location = new System.Drawing.Point(166, 140);
            this.iDataProcName.Margin = new System.Windows.Forms.Padding(1);
            this.iDataProcName.Mask = "C240";
            this.iDataProcName.Name = "iDataProcName";
            this.iDataProcName.PopupSize = new System.Drawing.Size(150, 100);
            this.iDataProcName.PromptChar = ' ';
            this.iDataProcName.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iDataProcName.SetNotPresentButtonVisible = false;
            this.iDataProcName.Size = new System.Drawing.Size(342, 24);
            this.iDataProcName.TabIndex = 11;
            this.iDataProcName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(352, 172);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(433, 172);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 13;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // ReportsAccessorForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(520, 207);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.iName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.iItemKind);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.iKind);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.iTemplatePath);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.iSheetNumber);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.iDataProcName);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportsAccessorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Печатная форма";
            this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.ReportsAccessorForm_LoadData);
            this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.ReportsAccessorForm_SetupView);
            this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.ReportsAccessorForm_ApplyData);
            this.CheckItems += new Welvovel.Core.Forms.ApplicationBaseForm._CheckItems(this.ReportsAccessorForm_CheckItems);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
