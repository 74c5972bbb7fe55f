namespace Obvevik.Calsarel.Auto.Data
{
    partial class LoadingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lName;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iName;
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
            this.lName.Text = "Наименование :";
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
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(362, 44);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(443, 44);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // LoadingForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(530, 79);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.iName);
            this.Controls.Add(this.lName);
            this.Name = "LoadingForm";
            this.ShowIcon = false;
            this.Text = "Пункт погрузки";
            this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.LoadingForm_LoadData);
            this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.LoadingForm_SetupView);
            this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.LoadingForm_ApplyData);
            this.CheckItems += new Welvovel.Core.Forms.ApplicationBaseForm._CheckItems(this.LoadingForm_CheckItems);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
