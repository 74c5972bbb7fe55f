/*
 * A dialog for adding, editing or deleting one freight price record: a date, a client, a product
 * and a price. The base form raises LoadData, SetupView and ApplyData. Between them they fill the
 * shared Entity from the database, copy it into the controls, and copy the controls back into it.
 * The Insert, Update and Delete actions then send Entity to SQLDataClass. The client and product
 * combos are bound to two datasets, which LoadData fills through SQLLookup.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Obvevik.Calsarel.Auto.Data
{
	public class FreightPriceForm : Welvovel.Core.Forms.ApplicationBaseForm
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Welvovel.Core.Forms.Controls.MaskInputCtrl iDayDate;
		private System.Windows.Forms.ComboBox iFreight;
		private System.Windows.Forms.ComboBox iClient;
		private System.Windows.Forms.NumericUpDown iPrice;
		private Obvevik.Calsarel.Auto.Data.FreightDataset freightDataset;
		private Obvevik.Calsarel.Auto.Data.ClientDataset clientDataset;
		private Welvovel.Core.Forms.Components.ErrorMessagePanel errorMessagePanel1;

		/// <summary>
		/// Entity is the one record that every handler reads or writes. Each handler builds its own
		/// data-layer object from SqlConnect, using the value it holds at the time of the call.
		/// </summary>
		public FreightPriceEntity Entity = new FreightPriceEntity();
		public String SqlConnect = String.Empty;

		private System.ComponentModel.IContainer components = null;

		public FreightPriceForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Every kind other than Add hands Entity by ref to FetchFreightPrice, which may replace
		/// the object. The two lookup datasets are loaded in every mode.
		/// </summary>
		private void FreightPriceForm_LoadData(object sender, EventArgs e)
		{
			//If we are adding a new record, we will initiate its values 
			//otherwise, we will fetch its values from the database. 
			if(base.FormKind == BaseFormType.Add)
				Entity.DayDate.Load( (new Welvovel.Core.Data.TDate(System.DateTime.Now)));
			else
			{
				SQLDataClass dataLayer = new SQLDataClass(SqlConnect);
				dataLayer.FetchFreightPrice(ref Entity);
			}
				
			SQLLookup lookupLayer = new SQLLookup(SqlConnect);
			// Each lookup falls back to an empty dataset when the loader returns null, so Merge
			// always gets an object and the combos simply show no items.
			clientDataset.Merge( lookupLayer.LoadClients( new Welvovel.Core.Data.TInt(1), 
				new Welvovel.Core.Data.TFlag(6) )
				?? new ClientDataset());
			freightDataset.Merge( lookupLayer.LoadFreights( new Welvovel.Core.Data.TInt(1) )
				?? new FreightDataset() );
		}

		/// <summary>
		/// The combos get their items from the rows that LoadData merged, so selecting by
		/// SelectedValue or index only works after that merge.
		/// </summary>
		private void FreightPriceForm_SetupView(object sender, EventArgs e)
		{
			iDayDate.LoadValue( Entity.DayDate );

			// A record with a product already set keeps that product, and the combo is locked so
			// it cannot be changed.
			if(Entity.FreightId.IsValue)
			{
				iFreight.SelectedValue = Entity.FreightId.SqlValueObj;
				iFreight.Enabled=false;
			}
			// Otherwise the list shows its first item; under Mono that item is not selected until it is set here.
			else if(iFreight.Items.Count > 0)
				iFreight.SelectedIndex = 0;

			// The client is locked in the same way once the record carries one, so an edit only
			// changes date and price.
			if(Entity.ClientId.IsValue)
			{
				iClient.SelectedValue = Entity.ClientId.SqlValueObj;
				iClient.Enabled=false;
			}
			else if(iClient.Items.Count > 0)
				iClient.SelectedIndex = 0;

			// With no stored price, iPrice keeps its designer value of zero, so a new record fails
			// the zero check until a price is typed.
			if(Entity.Price.IsValue)
				iPrice.Value = Entity.Price.Value;

		}

		/// <summary>
		/// A disabled combo still reports its SelectedValue, so a locked client or product is
		/// written back with the value SetupView gave it.
		/// </summary>
		private void FreightPriceForm_ApplyData(object sender, FormClosingEventArgs e)
		{
			iDayDate.StoreValue( Entity.DayDate );

			// SelectedValue is null when a combo has no items or no selection, and that null is
			// what gets assigned here.
			Entity.FreightId.SqlValueObj = iFreight.SelectedValue;
			Entity.ClientId.SqlValueObj = iClient.SelectedValue;

			Entity.Price.Value = iPrice.Value;

		}

		#region Actions

		/// <summary>
		/// Insert passes Entity by ref, so the data layer may replace it. On failure the message is
		/// shown and the close is cancelled, which keeps the dialog open with the input intact.
		/// </summary>
		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e)
		{
			try 
			{
				SQLDataClass dataLayer = new SQLDataClass(SqlConnect);
				dataLayer.InsertFreightPrice( ref Entity );
			}
			catch(Exception exc)
			{
				MessageBox.Show( exc.Message, "Добавление" );
				e.Cancel = true; 
			}
		}

		private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e)
		{
			try 
			{
				SQLDataClass dataLayer = new SQLDataClass(SqlConnect);
				// Unlike insert, update passes Entity by value, so the data layer cannot swap the
				// form's record.
				dataLayer.UpdateFreightPrice( Entity );
			}
			catch(Exception exc)
			{
				MessageBox.Show( exc.Message, "Изменение" );
				e.Cancel = true; 
			}
		}

		/// <summary>
		/// Unlike insert and update, a delete failure is not caught here.
		/// </summary>
		private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e)
		{
			SQLDataClass dataLayer = new SQLDataClass(SqlConnect);
			dataLayer.DeleteFreightPrice( Entity );
		}

		#endregion

		#region CheckItems

		/// <summary>
		/// Also wired to UpdateAction, so a zero price blocks both adding and editing. Passing an
		/// empty message clears an earlier error on the price field.
		/// </summary>
		private void InsertAction_CheckItems(object sender, FormClosingEventArgs e)
		{

			// iPrice allows two decimals between 0 and 999999999. For example, 0.00 sets the
			// error, while 0.01 clears it.
			if( iPrice.Value == decimal.Zero ) SetError( iPrice, "Значение не может быть нулевым!" );
			else SetError( iPrice, "" );
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
			this.iDayDate = new Welvovel.Core.Forms.Controls.MaskInputCtrl();
			this.iFreight = new System.Windows.Forms.ComboBox();
			this.freightDataset = new Obvevik.Calsarel.Auto.Data.FreightDataset();
			this.iClient = new System.Windows.Forms.ComboBox();
			this.clientDataset = new Obvevik.Calsarel.Auto.Data.ClientDataset();
			this.iPrice = new System.Windows.Forms.NumericUpDown();
			this.errorMessagePanel1 = new Welvovel.Core.Forms.Components.ErrorMessagePanel();
			((System.ComponentModel.ISupportInitialize)(this.freightDataset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientDataset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iPrice)).BeginInit();
			this.SuspendLayout();
			// InsertAction
			this.InsertAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.InsertAction_ProcessAction);
			this.InsertAction.CheckItems += new Welvovel.Core.Forms.Components.FormAction._CheckItems(this.InsertAction_CheckItems);
			// UpdateAction
			this.UpdateAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.UpdateAction_ProcessAction);
			this.UpdateAction.CheckItems += new Welvovel.Core.Forms.Components.FormAction._CheckItems(this.InsertAction_CheckItems);
			// DeleteAction
			this.DeleteAction.ProcessAction += new Welvovel.Core.Forms.Components.FormAction._ProcessAction(this.DeleteAction_ProcessAction);
			// button1
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(265, 128);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 8;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			// button2
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(351, 128);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 9;
			this.button2.Text = "Отмена";
			this.button2.UseVisualStyleBackColor = true;
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(100, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Дата :";
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(95, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Товар :";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Предприятие :";
			// label4
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(66, 100);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(73, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Стоимтость :";
			// iDayDate
			this.iDayDate.ExtButtonImage = null;
			this.iDayDate.ExtButtonVisible = false;
			this.iDayDate.Location = new System.Drawing.Point(143, 10);
			this.iDayDate.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
			this.iDayDate.Mask = "D10";
			this.iDayDate.Name = "iDayDate";
			this.iDayDate.PopupSize = new System.Drawing.Size(150, 100);
			this.iDayDate.PromptChar = ' ';
			this.iDayDate.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
			this.iDayDate.SetNotPresentButtonVisible = false;
			this.iDayDate.Size = new System.Drawing.Size(139, 24);
			this.iDayDate.TabIndex = 1;
			this.iDayDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// iFreight
			this.iFreight.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.iFreight.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.iFreight.DataSource = this.freightDataset.Freight;
			this.iFreight.DisplayMember = "Name";
			this.iFreight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.iFreight.FormattingEnabled = true;
			this.iFreight.Location = new System.Drawing.Point(143, 67);
			this.iFreight.Name = "iFreight";
			this.iFreight.Size = new System.Drawing.Size(283, 23);
			this.iFreight.TabIndex = 5;
			this.iFreight.ValueMember = "Id";
			// freightDataset
			this.freightDataset.DataSetName = "FreightDataset";
			this.freightDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// iClient
			this.iClient.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.iClient.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.iClient.DataSource = this.clientDataset.Client;
			this.iClient.DisplayMember = "LookupDescription";
			this.iClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.iClient.FormattingEnabled = true;
			this.iClient.Location = new System.Drawing.Point(143, 38);
			this.iClient.Name = "iClient";
			this.iClient.Size = new System.Drawing.Size(283, 23);
			this.iClient.TabIndex = 3;
			this.iClient.ValueMember = "Id";
			// clientDataset
			this.clientDataset.DataSetName = "ClientDataset";
			this.clientDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// iPrice
			this.iPrice.DecimalPlaces = 2;
			this.iPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.iPrice.InterceptArrowKeys = false;
			this.iPrice.Location = new System.Drawing.Point(143, 96);
			this.iPrice.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.iPrice.Name = "iPrice";
			this.iPrice.Size = new System.Drawing.Size(120, 21);
			this.iPrice.TabIndex = 7;
			this.iPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.iPrice.ThousandsSeparator = true;
			// errorMessagePanel1
			this.errorMessagePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.errorMessagePanel1.Location = new System.Drawing.Point(1, 126);
			this.errorMessagePanel1.Name = "errorMessagePanel1";
			this.errorMessagePanel1.Size = new System.Drawing.Size(262, 36);
			this.errorMessagePanel1.TabIndex = 10;
			this.errorMessagePanel1.Visible = false;
			// FreightPriceForm
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(438, 162);
			this.Controls.Add(this.errorMessagePanel1);
			this.Controls.Add(this.iPrice);
			this.Controls.Add(this.iClient);
			this.Controls.Add(this.iFreight);
			this.Controls.Add(this.iDayDate);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.ErrorPanel = this.errorMessagePanel1;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FreightPriceForm";
			this.Text = "Стоимтость товара";
			this.LoadData += new Welvovel.Core.Forms.ApplicationBaseForm._LoadData(this.FreightPriceForm_LoadData);
			this.SetupView += new Welvovel.Core.Forms.ApplicationBaseForm._SetupView(this.FreightPriceForm_SetupView);
			this.ApplyData += new Welvovel.Core.Forms.ApplicationBaseForm._ApplyData(this.FreightPriceForm_ApplyData);
			((System.ComponentModel.ISupportInitialize)(this.freightDataset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientDataset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iPrice)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
