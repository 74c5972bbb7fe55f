namespace Obvevik.Calsarel.Auto.Data
{
    partial class ClientsTermsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbSender;
        private System.Windows.Forms.CheckBox cbReceiver;
        private System.Windows.Forms.CheckBox cbCustomer;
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
            this.iStatus = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.cbSender = new System.Windows.Forms.CheckBox();
            this.cbReceiver = new System.Windows.Forms.CheckBox();
            this.cbCustomer = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Actions
            // 
            this.SetupAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.SetupAction_SetupView);
            this.SetupAction.ApplyData += new Welvovel.Core.Forms.Components.FormAction._ApplyData(this.SetupAction_ApplyData);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Состояние :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iStatus
            // 
            this.iStatus.ExtButtonImage = null;
            this.iStatus.ExtButtonVisible = false;
            this.iStatus.Location = new System.Drawing.Point(106, 10);
            this.iStatus.Margin = new System.Windows.Forms.Padding(1);
            this.iStatus.Mask = "O:Любое Значение;Действующие;Удаленные;";
            this.iStatus.Name = "iStatus";
            this.iStatus.PopupSize = new System.Drawing.Size(150, 100);
            this.iStatus.PromptChar = ' ';
            this.iStatus.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iStatus.SetNotPresentButtonVisible = false;
            this.iStatus.Size = new System.Drawing.Size(171, 24);
            this.iStatus.TabIndex = 1;
            this.iStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Тип :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSender
            // 
            this.cbSender.Location = new System.Drawing.Point(106, 38);
            this.cbSender.Name = "cbSender";
            this.cbSender.Size = new System.Drawing.Size(100, 20);
            this.cbSender.TabIndex = 3;
            this.cbSender.Text = "Отправитель";
            this.cbSender.UseVisualStyleBackColor = true;
            // 
            // cbReceiver
            // 
            this.cbReceiver.Location = new System.Drawing.Point(212, 38);
            this.cbReceiver.Name = "cbReceiver";
            this.cbReceiver.Size = new System.Drawing.Size(100, 20);
            this.cbReceiver.TabIndex = 4;
            this.cbReceiver.Text = "Получатель";
            this.cbReceiver.UseVisualStyleBackColor = true;
            // 
            // cbCustomer
            // 
            this.cbCustomer.Location = new System.Drawing.Point(318, 38);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(100, 20);
            this.cbCustomer.TabIndex = 5;
            this.cbCustomer.Text = "Заказчик";
            this.cbCustomer.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(268, 68);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(349, 68);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // ClientsTermsForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(436, 103);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.iStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbSender);
            this.Controls.Add(this.cbReceiver);
            this.Controls.Add(this.cbCustomer);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientsTermsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отбор предприятий";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
