/*
 * Edits one road company in a dialog whose mode (insert, update or delete) comes from the base
 * form's FormKind. The base form raises LoadData, SetupView, CheckItems and ApplyData, and the
 * designer binds each of them and each action's ProcessAction to the handlers here. LoadData
 * fetches the entity except when inserting. SetupView copies the names into the inputs, and
 * ApplyData copies them back. The matching action then writes the entity through an SQLDataClass
 * built from ConnectionString. A database error is shown in a message box.
 */
using System;
using Exception = System.Exception;
using System.Windows.Forms;
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Report;
using Welvovel.Core.DB;

namespace Obvevik.Calsarel.Auto.Data {
	/// <summary><para>Назначение класса : Форма ввода параметров объекта класса</para></summary>
	public partial class RoadCompanyForm : ApplicationBaseForm {

		/// <summary><para>Строка соединения с базой данных</para></summary>
		public string ConnectionString = "";

		/// <summary><para>Параметры объекта класса</para></summary>
		public RoadCompanyEntity Entity = new RoadCompanyEntity();

		/// <summary><para>Конструктор</para></summary>
		public RoadCompanyForm() {
			InitializeComponent();
		}

		/// <summary><para>Конструктор</para></summary>
		public RoadCompanyForm(string ConnectionString)
			: this() {
			// Every database handler builds its SQLDataClass from this string, so it has to be set
			// before the form loads.
			this.ConnectionString = ConnectionString;
		}

		/// <summary><para>Контроль правильности заполнения полей</para></summary>
		private void RoadCompanyForm_CheckItems(object sender, FormClosingEventArgs e) {

			// Обязательность ввода поля : Название
			if ((FormKind == BaseFormType.Insert || FormKind == BaseFormType.Update) 
				&& (this.iName.Text.Trim().Length == 0)) 
				SetError(this.iName, "Название не может быть пустым!");
			else
				SetError(this.iName, "");
		}

		/// <summary><para>Вставка объекта в базу данных</para></summary>
		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				// Passed by ref so the insert call can replace the Entity reference that this form
				// holds.
				new SQLDataClass(ConnectionString).InsertRoadCompany(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				// Cancelling the close keeps the dialog open with the user's input, so the save
				// can be tried again.
				e.Cancel = true;
			}
		}

		/// <summary><para>Изменение объекта в базе данных</para></summary>
		private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).UpdateRoadCompany(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				e.Cancel = true;
			}
		}

		/// <summary><para>Удаление объекта из базы данных</para></summary>
		private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).DeleteRoadCompany(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				e.Cancel = true;
			}
		}

		/// <summary><para>Перенос параметров объекта на элементы формы</para></summary>
		private void RoadCompanyForm_SetupView(object sender, EventArgs e) {
			// When inserting, only Name is copied, and only if it was preset. A caller can prefill
			// the name this way, while FullName starts blank. The other modes copy both names and
			// turn an unset value into an empty string.
			if (FormKind == BaseFormType.Insert) {
				if (Entity.Name.IsValue)
					iName.Value.Value = Entity.Name.Value;
			}
			else {
				iName.Value.Value = Entity.Name.IsValue ? Entity.Name.Value : "";
				iFullName.Value.Value = Entity.FullName.IsValue ? Entity.FullName.Value : "";
			}
		}

		/// <summary><para>Загрузка объекта из базы данных</para></summary>
		private void RoadCompanyForm_LoadData(object sender, EventArgs e) {
			// Insert mode has no stored row to fetch. A fetch error is only shown, with no cancel,
			// so the form still opens with whatever Entity held.
			if (FormKind == BaseFormType.Insert)
				return;
			try {
				new SQLDataClass(ConnectionString).FetchRoadCompany(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary><para>Перенос параметров элементов формы на объект</para></summary>
		private void RoadCompanyForm_ApplyData(object sender, FormClosingEventArgs e) {
			// Delete mode leaves the loaded values as they are. Otherwise each field takes the
			// input's parsed value when it has one and falls back to the raw text.
			if (FormKind == BaseFormType.Delete)
				return;
			Entity.Name.ValueObj = iName.Value.IsValue ? iName.Value.Value : iName.Text;
			Entity.FullName.ValueObj = iFullName.Value.IsValue ? iFullName.Value.Value : iFullName.Text;
		}
	}
}
