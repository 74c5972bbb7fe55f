namespace Obvevik.Calsarel.Auto.Data
{
    partial class FreightPriceTermsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Obvevik.Calsarel.Auto.Data.ClientDataset clientDataset;
        private Obvevik.Calsarel.Auto.Data.FreightDataset freightDataset;
        private System.Windows.Forms.Label label1;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDayDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox iClient;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox iFreight;
        private System.Windows.Forms.Label label4;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iStatus;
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
            this.iDayDate = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.iClient = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.iFreight = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.iStatus = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.freightDataset = new Obvevik.Calsarel.Auto.Data.FreightDataset();
            this.clientDataset = new Obvevik.Calsarel.Auto.Data.ClientDataset();
            ((System.ComponentModel.ISupportInitialize)(this.freightDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // Actions
            // 
            this.SetupAction.LoadData += new Welvovel.Core.Forms.Components.FormAction._LoadData(this.SetupAction_LoadData);
            this.SetupAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.SetupAction_SetupView);
            this.SetupAction.ApplyData += new Welvovel.Core.Forms.Components.FormAction._ApplyData(this.SetupAction_ApplyData);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iDayDate
            // 
            this.iDayDate.ExtButtonImage = null;
            this.iDayDate.ExtButtonVisible = false;
            this.iDayDate.Location = new System.Drawing.Point(106, 10);
            this.iDayDate.Margin = new System.Windows.Forms.Padding(1);
            this.iDayDate.Mask = "D10";
            this.iDayDate.Name = "iDayDate";
            this.iDayDate.PopupSize = new System.Drawing.Size(150, 100);
            this.iDayDate.PromptChar = ' ';
            this.iDayDate.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iDayDate.SetNotPresentButtonVisible = false;
            this.iDayDate.Size = new System.Drawing.Size(139, 24);
            this.iDayDate.TabIndex = 1;
            this.iDayDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Предприятие :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iClient
            // 
            this.iClient.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iClient.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iClient.DataSource = this.clientDataset.Client;
            this.iClient.DisplayMember = "LookupDescription";
            this.iClient.FormattingEnabled = true;
            this.iClient.Location = new System.Drawing.Point(106, 37);
            this.iClient.Name = "iClient";
            this.iClient.Size = new System.Drawing.Size(283, 21);
            this.iClient.TabIndex = 3;
            this.iClient.ValueMember = "Id";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Груз :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iFreight
            // 
            this.iFreight.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.iFreight.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.iFreight.DataSource = this.freightDataset.Freight;
            this.iFreight.DisplayMember = "Name";
            this.iFreight.FormattingEnabled = true;
            this.iFreight.Location = new System.Drawing.Point(106, 63);
            this.iFreight.Name = "iFreight";
            this.iFreight.Size = new System.Drawing.Size(283, 21);
            this.iFreight.TabIndex = 5;
            this.iFreight.ValueMember = "Id";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "Состояние :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // iStatus
            // 
            this.iStatus.ExtButtonImage = null;
            this.iStatus.ExtButtonVisible = false;
            this.iStatus.Location = new System.Drawing.Point(106, 88);
            this.iStatus.Margin = new System.Windows.Forms.Padding(1);
            this.iStatus.Mask = "O:Любое Значение;Действующие;Удаленные;";
            this.iStatus.Name = "iStatus";
            this.iStatus.PopupSize = new System.Drawing.Size(150, 100);
            this.iStatus.PromptChar = ' ';
            this.iStatus.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Input;
            this.iStatus.SetNotPresentButtonVisible = false;
            this.iStatus.Size = new System.Drawing.Size(171, 24);
            this.iStatus.TabIndex = 7;
            this.iStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(233, 120);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(314, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // freightDataset
            // 
            this.freightDataset.DataSetName = "FreightDataset";
            this.freightDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // clientDataset
            // 
            this.clientDataset.DataSetName = "ClientDataset";
            this.clientDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FreightPriceTermsForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(401, 155);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.iDayDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.iClient);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.iFreight);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.iStatus);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FreightPriceTermsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отбор цен";
            ((System.ComponentModel.ISupportInitialize)(this.freightDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientDataset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
