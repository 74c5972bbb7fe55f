/*
 * Edits one camera record (UID, name, screenshot URI, description) through the insert, update,
 * delete and view actions of the base form. The Entity field is the state that all handlers share.
 * Load handlers fill Entity through SQLDataClass, and setup handlers copy it into the inputs.
 * Apply handlers copy the inputs back into Entity. On closing, the process handlers send Entity to
 * SetupCamera or DeleteCamera.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvovel.Core.Forms;
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class CameraForm : ApplicationBaseForm
    {
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iUID;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iName;
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iScreenShotUri;
        /// <summary>
        /// Loaded by UpdateAction_LoadData, filled from the inputs by InsertAction_ApplyData, and
        /// passed to the SQL calls.
        /// </summary>
        public CameraEntity Entity = new CameraEntity();
        private Welvovel.Core.Forms.Controls.MaskInputCtrl iDEscription;
        /// <summary>
        /// Stays empty when the parameterless constructor is used, and every SQLDataClass built
        /// here receives it.
        /// </summary>
        private string SQLConnect = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CameraForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to this() so the controls exist before the connection string is stored.
        /// </summary>
        public CameraForm(string SQLConnect) : this()
        {
            this.SQLConnect = SQLConnect;
        }

        private void InsertAction_SetupView(object sender, EventArgs e) // 1. Заносим данные о новом документе
        {
            // Insert has no load handler, so a new GUID string becomes the record's key and is
            // shown in iUID.
            Entity.UID.Value = Guid.NewGuid().ToString();

            iUID.LoadValue(Entity.UID);
            iUID.Focus();
        }

        private void UpdateAction_LoadData(object sender, EventArgs e) // 2. Если модифицируем-удаляем-просматриваем, то требуется загрузить данные документа и заполнить ими атрибуты
        {
            try
            {
                using (SQLDataClass idb = new SQLDataClass(SQLConnect))
                {
                    // FetchCamera fills Entity by ref. On any exception only a message box is
                    // shown, and the setup handler then displays whatever Entity holds.
                    idb.FetchCamera(ref Entity);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка");
            }
        }

        private void UpdateAction_SetupView(object sender, EventArgs e) // 3. После заполенения атрибутов - заполняем визуальную форму для отображения пользователю
        {
            iUID.LoadValue(Entity.UID);
            iName.LoadValue(Entity.Name);
            iScreenShotUri.LoadValue(Entity.ScreenShotUri);
            iDEscription.LoadValue(Entity.Description);
        }

        /// <summary>
        /// Handles closing for both insert and update, so new and changed records alike go through
        /// SetupCamera.
        /// </summary>
        private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e) // 5. Помее закрытия формы - выполнение всех необходимых действий с данными
        {
            SQLDataClass idb = new SQLDataClass(SQLConnect);
            idb.SetupCamera(Entity);

        }

        /// <summary>
        /// Delete has no apply handler, so Entity still holds the loaded values rather than any
        /// edits made in the inputs.
        /// </summary>
        private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            SQLDataClass idb = new SQLDataClass(SQLConnect);
            idb.DeleteCamera(Entity);
        }

        /// <summary>
        /// Shared by the insert and update actions. It writes each input back into the same Entity
        /// field that LoadValue read, including iUID.
        /// </summary>
        private void InsertAction_ApplyData(object sender, FormClosingEventArgs e) // 3. Занесение данных в атрибуты
        {
            iUID.StoreValue(Entity.UID);
            iName.StoreValue(Entity.Name);
            iScreenShotUri.StoreValue(Entity.ScreenShotUri);
            iDEscription.StoreValue(Entity.Description);
        }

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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.iUID = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iName = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iScreenShotUri = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.iDEscription = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
            this.SuspendLayout();
            // 
            // InsertAction
            // 
            this.InsertAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.InsertAction_SetupView);
            this.InsertAction.ApplyData += new Welvovel.Core.Forms.Components.FormAction._ApplyData(this.InsertAction_ApplyData);
            this.InsertAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.UpdateAction_ProcessAction);
            // 
            // UpdateAction
            // 
            this.UpdateAction.LoadData += new Welvovel.Core.Forms.Components.FormAction._LoadData(this.UpdateAction_LoadData);
            this.UpdateAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.UpdateAction_SetupView);
            this.UpdateAction.ApplyData += new Welvovel.Core.Forms.Components.FormAction._ApplyData(this.InsertAction_ApplyData);
            this.UpdateAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.UpdateAction_ProcessAction);
            // 
            // DeleteAction
            // 
            this.DeleteAction.LoadData += new Welvovel.Core.Forms.Components.FormAction._LoadData(this.UpdateAction_LoadData);
            this.DeleteAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.UpdateAction_SetupView);
            this.DeleteAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.DeleteAction_ProcessAction);
            // 
            // ViewAction
            // 
            this.ViewAction.LoadData += new Welvovel.Core.Forms.Components.FormAction._LoadData(this.UpdateAction_LoadData);
            this.ViewAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.UpdateAction_SetupView);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(572, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(653, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(119, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "UID :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Наименование :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "URI для скриншота :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(76, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Коментарий :";
            // 
            // iUID
            // 
            this.iUID.ExtButtonImage = null;
            this.iUID.ExtButtonVisible = false;
            this.iUID.Location = new System.Drawing.Point(155, 10);
            this.iUID.Margin = new System.Windows.Forms.Padding(1);
            this.iUID.Mask = "C80";
            this.iUID.Name = "iUID";
            this.iUID.PopupSize = new System.Drawing.Size(150, 100);
            this.iUID.PromptChar = ' ';
            this.iUID.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.rwNo;
            this.iUID.SetNotPresentButtonVisible = false;
            this.iUID.Size = new System.Drawing.Size(245, 24);
            this.iUID.TabIndex = 6;
            this.iUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // iName
            // 
            this.iName.ExtButtonImage = null;
            this.iName.ExtButtonVisible = false;
            this.iName.Location = new System.Drawing.Point(155, 36);
            this.iName.Margin = new System.Windows.Forms.Padding(1);
            this.iName.Mask = "C240";
            this.iName.Name = "iName";
            this.iName.PopupSize = new System.Drawing.Size(150, 100);
            this.iName.PromptChar = ' ';
            this.iName.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.rwNo;
            this.iName.SetNotPresentButtonVisible = false;
            this.iName.Size = new System.Drawing.Size(357, 24);
            this.iName.TabIndex = 7;
            this.iName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // iScreenShotUri
            // 
            this.iScreenShotUri.ExtButtonImage = null;
            this.iScreenShotUri.ExtButtonVisible = false;
            this.iScreenShotUri.Location = new System.Drawing.Point(155, 62);
            this.iScreenShotUri.Margin = new System.Windows.Forms.Padding(1);
            this.iScreenShotUri.Mask = "C512";
            this.iScreenShotUri.Name = "iScreenShotUri";
            this.iScreenShotUri.PopupSize = new System.Drawing.Size(150, 100);
            this.iScreenShotUri.PromptChar = ' ';
            this.iScreenShotUri.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.rwNo;
            this.iScreenShotUri.SetNotPresentButtonVisible = false;
            this.iScreenShotUri.Size = new System.Drawing.Size(573, 24);
            this.iScreenShotUri.TabIndex = 8;
            this.iScreenShotUri.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // iDEscription
            // 
            this.iDEscription.ExtButtonImage = null;
            this.iDEscription.ExtButtonVisible = false;
            this.iDEscription.Location = new System.Drawing.Point(155, 88);
            this.iDEscription.Margin = new System.Windows.Forms.Padding(1);
            this.iDEscription.Mask = "C240";
            this.iDEscription.Name = "iDEscription";
            this.iDEscription.PopupSize = new System.Drawing.Size(150, 100);
            this.iDEscription.PromptChar = ' ';
            this.iDEscription.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.rwNo;
            this.iDEscription.SetNotPresentButtonVisible = false;
            this.iDEscription.Size = new System.Drawing.Size(357, 24);
            this.iDEscription.TabIndex = 9;
            this.iDEscription.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // CameraForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(740, 129);
            this.Controls.Add(this.iDEscription);
            this.Controls.Add(this.iScreenShotUri);
            this.Controls.Add(this.iName);
            this.Controls.Add(this.iUID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "CameraForm";
            this.ShowIcon = false;
            this.Text = "Камера";
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

    }
}
