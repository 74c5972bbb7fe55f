using Welvovel.Core.Forms.Components;

namespace Welvovel.Core.Forms
{
    partial class ApplicationBaseForm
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
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.InsertAction = new Welvovel.Core.Forms.Components.FormAction(this.components);
            this.UpdateAction = new Welvovel.Core.Forms.Components.FormAction(this.components);
            this.DeleteAction = new Welvovel.Core.Forms.Components.FormAction(this.components);
            this.SetupAction = new Welvovel.Core.Forms.Components.FormAction(this.components);
            this.ViewAction = new Welvovel.Core.Forms.Components.FormAction(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // InsertAction
            // 
            this.InsertAction.Title = "Добавить";
            // 
            // UpdateAction
            // 
            this.UpdateAction.Title = "Изменить";
            // 
            // DeleteAction
            // 
            this.DeleteAction.Title = "Удалить";
            // 
            // SetupAction
            // 
            this.SetupAction.Title = ApplicationBaseForm.STR_CMD_SETUP;
            // 
            // ViewAction
            // 
            this.ViewAction.Title = ApplicationBaseForm.STR_CMD_VIEW;
            // 
            // ApplicationBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "ApplicationBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ApplicationBaseForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider;

    }
}
