/*
 * A small dialog that edits a status filter through a three-choice selector and the public Status
 * field. SetupView copies Status into the selector. ApplyData, raised with FormClosingEventArgs,
 * copies the selection back, so callers set Status before showing the form and read it afterwards.
 */
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using System;
using System.Windows.Forms;

namespace Obvevik.Calsarel.Auto.Data {
    public class StatusSettingsForm : ApplicationBaseForm {
        private System.Windows.Forms.Label label1;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iStatus;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Unset means no filter. 1 and 0 are the two concrete states.
        /// </summary>
        public TInt Status = new TInt();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public StatusSettingsForm() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void SetupAction_SetupView(object sender, EventArgs e) {
            // An unset Status selects choice 0, the first entry in the mask list.
            if (!Status.IsValue) iStatus.Value.Value = 0;

            if (Status.IsValue) {
                // The selector index and the status value are swapped: status 1 maps to choice 1
                // and status 0 to choice 2. Any other value leaves the selector where it was.
                switch (Status.Value) {
                    case 1:
                        iStatus.Value.Value = 1;
                        break;
                    case 0:
                        iStatus.Value.Value = 2;
                        break;
                    default:
                        break;
                }
            }
        }

        private void SetupAction_ApplyData(object sender, FormClosingEventArgs e) {

            // This reverses the SetupView mapping. For example, choice 2 stores 0 and choice 0
            // clears Status. The selector value is parsed as an int on each check.
            if (int.Parse(iStatus.Value.Value.ToString()) == 0) Status.SetNotPresent();

            if (int.Parse(iStatus.Value.Value.ToString()) == 1) Status.Value = 1;

            if (int.Parse(iStatus.Value.Value.ToString()) == 2) Status.Value = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.iStatus = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SetupAction
            //             
            this.SetupAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.SetupAction_SetupView);
            this.SetupAction.ApplyData += new Welvovel.Core.Forms.Components.FormAction._ApplyData(this.SetupAction_ApplyData);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Состояние :";
            // 
            // iStatus
            // 
            this.iStatus.ExtButtonImage = null;
            this.iStatus.ExtButtonVisible = false;
            this.iStatus.Location = new System.Drawing.Point(131, 13);
            this.iStatus.Margin = new System.Windows.Forms.Padding(1);
            this.iStatus.Mask = "O:Любое Значение;Действующие;Удаленные;";
            this.iStatus.Name = "iStatus";
            this.iStatus.PopupSize = new System.Drawing.Size(150, 100);
            this.iStatus.PromptChar = ' ';
            this.iStatus.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.Normal;
            this.iStatus.SetNotPresentButtonVisible = false;
            this.iStatus.Size = new System.Drawing.Size(171, 24);
            this.iStatus.TabIndex = 1;
            this.iStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(147, 49);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(228, 49);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // StatusSettingsForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(324, 84);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.iStatus);
            this.Controls.Add(this.label1);
            this.Name = "StatusSettingsForm";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
