using System.Drawing;
using System.Windows.Forms;

namespace Welvovel.Core.Forms.Controls
{
    partial class BrowseDataPanel
    {
        private Panel dataPanel;
        private ToolStrip systemToolbar;
        private Label infoText;
        private Label captionText;
        private PictureBox captionPicture;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dataPanel = new Panel();
            this.captionPicture = new PictureBox();
            this.systemToolbar = new ToolStrip();
            this.infoText = new Label();
            this.captionText = new Label();
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.captionPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // dataPanel
            // 
            this.dataPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.dataPanel.Controls.Add(this.captionPicture);
            this.dataPanel.Controls.Add(this.systemToolbar);
            this.dataPanel.Controls.Add(this.infoText);
            this.dataPanel.Controls.Add(this.captionText);
            this.dataPanel.Dock = DockStyle.Fill;
            this.dataPanel.Location = new Point(0, 0);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new Size(735, 87);
            this.dataPanel.TabIndex = 0;
            // 
            // captionPicture
            // 
            this.captionPicture.BackgroundImageLayout = ImageLayout.Zoom;
            this.captionPicture.Location = new Point(5, 4);
            this.captionPicture.Name = "captionPicture";
            this.captionPicture.Size = new Size(50, 50);
            this.captionPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.captionPicture.TabIndex = 3;
            this.captionPicture.TabStop = false;
            // 
            // systemToolbar
            // 
            this.systemToolbar.BackgroundImageLayout = ImageLayout.None;
            this.systemToolbar.Dock = DockStyle.Bottom;
            this.systemToolbar.GripStyle = ToolStripGripStyle.Hidden;
            this.systemToolbar.Location = new Point(0, 57);
            this.systemToolbar.MinimumSize = new Size(0, 30);
            this.systemToolbar.Name = "systemToolbar";
            this.systemToolbar.RenderMode = ToolStripRenderMode.System;
            this.systemToolbar.Size = new Size(735, 30);
            this.systemToolbar.TabIndex = 2;
            this.systemToolbar.Text = "toolStrip1";
            // 
            // infoText
            // 
            this.infoText.AutoSize = true;
            this.infoText.Location = new Point(83, 32);
            this.infoText.Name = "infoText";
            this.infoText.Size = new Size(73, 13);
            this.infoText.TabIndex = 1;
            this.infoText.Text = "Информация";
            // 
            // captionText
            // 
            this.captionText.AutoSize = true;
            this.captionText.Location = new Point(83, 9);
            this.captionText.Name = "captionText";
            this.captionText.Size = new Size(61, 13);
            this.captionText.TabIndex = 0;
            this.captionText.Text = "Заголовок";
            // 
            // BrowseDataPanel
            // 
            this.Controls.Add(this.dataPanel);
            this.Name = "BrowseDataPanel";
            this.Size = new Size(735, 87);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.captionPicture)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
