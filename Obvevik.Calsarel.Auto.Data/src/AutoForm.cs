/*
 * Edits one vehicle record in a dialog. AutoEntity holds the row as wrapper fields, and AutoForm
 * fills them from and copies them back to two text boxes. InitializeComponent attaches this form's
 * handlers to the insert, update, delete and view actions of the base form, reusing the update
 * handlers for most stages. Every handler that touches the database opens its own SQLDataClass
 * from the stored connection string. A failure is shown in a message box, and a failure while
 * saving or deleting also cancels the closing.
 */
using Welvovel.Core;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using System;
using Exception = System.Exception;
using System.Windows.Forms;
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
	/// <summary>
	/// Bindable record for one vehicle row; every field starts as an empty wrapper so the form can
	/// test IsValue before use.
	/// </summary>
	public class AutoEntity : Entity
	{
		#region Свойства

		[BindableField]
		public TRowId Id { get; private set; }

		[BindableField]
		public TString AutoNumber { get; private set; }

		[BindableField]
		public TString AutoInfo { get; private set; }

		[BindableField]
		public TInt Status { get; private set; }

		[BindableField]
		public TRowId CreatorId { get; private set; }

		[BindableField]
		public TDateTime Created { get; private set; }

		[BindableField]
		public TRowId ChangerId { get; private set; }

		[BindableField]
		public TDateTime Changed { get; private set; }

		public AutoEntity()
		{
			Id = new TRowId();
			AutoNumber = new TString();
			AutoInfo = new TString();
			Status = new TInt();
			CreatorId = new TRowId();
			Created = new TDateTime();
			ChangerId = new TRowId();
			Changed = new TDateTime();
		}

		#endregion Свойства
	}

	public class AutoForm : ApplicationBaseForm
	{
		/// <summary>
		/// A public field rather than a property, because FetchAuto and InsertAuto take it by ref,
		/// and C# cannot pass a property by ref.
		/// </summary>
		public AutoEntity Entity = new AutoEntity();
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox iAutoNumber;
		private System.Windows.Forms.TextBox iAutoInfo;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Only the second constructor sets this, and each database handler reads it when it
		/// creates its SQLDataClass.
		/// </summary>
		private string SQLConnect = "";
		private Welvovel.Core.Forms.Components.ErrorMessagePanel errorMessageBox1;
		private System.Windows.Forms.Button bDriversList;

		public AutoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chaining to this() runs InitializeComponent first, so the controls exist and the action
		/// handlers are attached before the string is stored.
		/// </summary>
		public AutoForm(string SQLConnect)
			: this()
		{
			this.SQLConnect = SQLConnect;
		}

		#region Методы для подразделов - задают тип формы

		/// <summary>
		/// Also serves the delete and view actions; Entity is passed by ref, so the fetch may
		/// replace the whole instance.
		/// </summary>
		private void UpdateAction_LoadData(object sender, EventArgs e)
		{
			try
			{
				// The using block disposes the data object even when FetchAuto throws, and the
				// exception still reaches the catch below.
				using (SQLDataClass inst = new SQLDataClass(SQLConnect))
				{
					inst.FetchAuto(ref Entity);
				}
			}
			catch (Exception E)
			{
				// LoadData receives plain EventArgs, which have no Cancel flag, so a failed fetch
				// only reports and leaves Entity as it was before the call.
				MessageBox.Show(E.Message, "Ошибка");
			}
		}

		private void UpdateAction_CheckItems(object sender, FormClosingEventArgs e)
		{
			// Whitespace-only plate numbers are rejected; passing an empty string to SetError
			// clears an earlier error for the field.
			if (this.iAutoNumber.Text.Trim().Length == 0) SetError(this.iAutoNumber, "Не указан номер авто"); else SetError(this.iAutoNumber, "");
		}

		private void UpdateAction_SetupView(object sender, EventArgs e)
		{
			// A field without a value leaves its text box at the designer's empty text instead of
			// writing an empty string.
			if (Entity.AutoNumber.IsValue) this.iAutoNumber.Text = Entity.AutoNumber.Value;
			if (Entity.AutoInfo.IsValue) this.iAutoInfo.Text = Entity.AutoInfo.Value;
			// Only update mode enables driver linking; in view and delete modes the button keeps
			// its designer state, and in insert mode InsertAction_SetupView hides it because the
			// row has no id yet.
			if (FormKind == BaseFormType.dsUpdate) this.bDriversList.Enabled = true;  //Если форма на обновление - разрешаем привзяку водителя
		}

		private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e)
		{
			try
			{
				using (SQLDataClass inst = new SQLDataClass(SQLConnect))
				{
					// UpdateAuto takes Entity by value, so unlike the fetch and insert paths it
					// cannot swap the instance.
					inst.UpdateAuto(Entity);
				}
			}
			catch (Exception E)
			{
				MessageBox.Show(E.Message, "Ошибка");
				// Cancelling the closing keeps the dialog open with the user's input after a
				// failed save.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Shared by insert and update; copies the raw text boxes into Entity, so the plate number
		/// is stored untrimmed even though the check trims it.
		/// </summary>
		private void UpdateAction_ApplyData(object sender, FormClosingEventArgs e)
		{
			Entity.AutoNumber.Value = this.iAutoNumber.Text;
			Entity.AutoInfo.Value = this.iAutoInfo.Text;
		}

		private void InsertAction_SetupView(object sender, EventArgs e)
		{
			bDriversList.Visible = false;
			// An insert can start with a plate number preset on Entity; the description is never
			// prefilled.
			if (Entity.AutoNumber.IsValue) this.iAutoNumber.Text = Entity.AutoNumber.Value;
		}

		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e)
		{
			try
			{
				using (SQLDataClass inst = new SQLDataClass(SQLConnect))
				{
					// By ref, so after this call Entity.Id holds the id that the link prompt below
					// reads.
					inst.InsertAuto(ref Entity);
				}
			}
			catch (Exception E)
			{
				MessageBox.Show(E.Message, "Ошибка");
				e.Cancel = true;
			}
			// A driver link needs the row id that InsertAuto just filled into Entity, so the
			// prompt is offered only after the insert succeeded; when e.Cancel is set the dialog
			// stays open and no link is offered.
			if (!e.Cancel)
				if (MessageBox.Show("Произвести привязку Водителей к Автомобилю?", "Привязка", MessageBoxButtons.YesNo) == DialogResult.Yes)
					using (DriverLinks DLForm = new DriverLinks(SQLConnect, new TRowId(Entity.Id.Value)))
						DLForm.ShowDialog();
		}

		private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e)
		{
			try
			{
				using (SQLDataClass inst = new SQLDataClass(SQLConnect))
				{
					// The delete action attaches no ApplyData or CheckItems, so this removes the
					// row as it was fetched and ignores any edits in the text boxes.
					inst.DeleteAuto(Entity);
				}
			}
			catch (Exception E)
			{
				MessageBox.Show(E.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Each dialog gets its own copy of the current row id.
		/// </summary>
		private void bDriversList_Click(object sender, EventArgs e)
		{
			// The button is enabled only in update mode, so Entity.Id here is the one FetchAuto
			// loaded.
			using (DriverLinks DLForm = new DriverLinks(SQLConnect, new TRowId(Entity.Id.Value)))
				DLForm.ShowDialog();
		}

		#endregion Методы для подразделов - задают тип формы

		#region Windows Forms Designer

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, but the base form is
			// always disposed.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.iAutoNumber = new System.Windows.Forms.TextBox();
            this.iAutoInfo = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.errorMessageBox1 = new Welvovel.Core.Forms.Components.ErrorMessagePanel();
            this.bDriversList = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // InsertAction
            // 
            this.InsertAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.InsertAction_SetupView);
            this.InsertAction.ApplyData += new Welvovel.Core.Forms.Components.FormAction._ApplyData(this.UpdateAction_ApplyData);
            this.InsertAction.CheckItems += new Welvovel.Core.Forms.Components.FormAction._CheckItems(this.UpdateAction_CheckItems);
            this.InsertAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.InsertAction_ProcessAction);
            // 
            // UpdateAction
            // 
            this.UpdateAction.LoadData += new Welvovel.Core.Forms.Components.FormAction._LoadData(this.UpdateAction_LoadData);
            this.UpdateAction.SetupView += new Welvovel.Core.Forms.Components.FormAction._SetupView(this.UpdateAction_SetupView);
            this.UpdateAction.ApplyData += new Welvovel.Core.Forms.Components.FormAction._ApplyData(this.UpdateAction_ApplyData);
            this.UpdateAction.CheckItems += new Welvovel.Core.Forms.Components.FormAction._CheckItems(this.UpdateAction_CheckItems);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Номер Авто :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Марка \\ Описание :";
            // 
            // iAutoNumber
            // 
            this.iAutoNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.iAutoNumber.Location = new System.Drawing.Point(143, 15);
            this.iAutoNumber.Name = "iAutoNumber";
            this.iAutoNumber.Size = new System.Drawing.Size(228, 20);
            this.iAutoNumber.TabIndex = 3;
            // 
            // iAutoInfo
            // 
            this.iAutoInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.iAutoInfo.Location = new System.Drawing.Point(143, 41);
            this.iAutoInfo.Name = "iAutoInfo";
            this.iAutoInfo.Size = new System.Drawing.Size(228, 20);
            this.iAutoInfo.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(215, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(296, 99);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // errorMessageBox1
            // 
            this.errorMessageBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.errorMessageBox1.Location = new System.Drawing.Point(2, 99);
            this.errorMessageBox1.Name = "errorMessageBox1";
            this.errorMessageBox1.Size = new System.Drawing.Size(207, 31);
            this.errorMessageBox1.TabIndex = 8;
            this.errorMessageBox1.Visible = false;
            // 
            // bDriversList
            // 
            this.bDriversList.Location = new System.Drawing.Point(143, 66);
            this.bDriversList.Name = "bDriversList";
            this.bDriversList.Size = new System.Drawing.Size(228, 23);
            this.bDriversList.TabIndex = 9;
            this.bDriversList.Text = "Перечень водителей";
            this.bDriversList.UseVisualStyleBackColor = true;
            this.bDriversList.Click += new System.EventHandler(this.bDriversList_Click);
            // 
            // AutoForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(383, 134);
            this.Controls.Add(this.bDriversList);
            this.Controls.Add(this.errorMessageBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.iAutoInfo);
            this.Controls.Add(this.iAutoNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ErrorPanel = this.errorMessageBox1;
            this.Name = "AutoForm";
            this.Text = "Транспорт";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Windows Forms Designer
	}
}
