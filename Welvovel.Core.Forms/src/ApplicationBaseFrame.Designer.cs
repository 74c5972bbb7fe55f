using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvovel.Core.Interfaces;

namespace Welvovel.Core.Forms
{
    partial class ApplicationBaseFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.BaseFramePanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.AccessibleName = "BaseFramePanel";
            this.BaseFramePanel.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.BaseFramePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseFramePanel.Location = new System.Drawing.Point(0, 0);
            this.BaseFramePanel.Name = "BaseFramePanel";
            this.BaseFramePanel.Size = new System.Drawing.Size(800, 450);
            this.BaseFramePanel.TabIndex = 0;
            // 
            // ApplicationBaseFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BaseFramePanel);
            this.Name = "ApplicationBaseFrame";
            this.ResumeLayout(false);

        }


        #endregion
    }
}
