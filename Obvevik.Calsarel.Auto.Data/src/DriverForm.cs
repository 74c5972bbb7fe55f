using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data {
	/// <summary><para>Назначение класса : Карточка водителя</para></summary>
	public partial class DriverForm : ApplicationBaseForm {

		/// <summary><para>Строка соединения с базой данных</para></summary>
		public string ConnectionString = "";

		/// <summary><para>Параметры объекта класса</para></summary>
		public DriverEntity Entity = new DriverEntity();

		/// <summary><para>Конструктор</para></summary>
		public DriverForm() {
			InitializeComponent();
		}

		/// <summary><para>Конструктор</para></summary>
		public DriverForm(string ConnectionString)
			: this() {
			this.ConnectionString = ConnectionString;
		}

		/// <summary><para>Загрузка объекта из базы данных</para></summary>
		private void DriverForm_LoadData(object sender, EventArgs e) {
			// A new object has no row to fetch; the caller may have preset fields.
			if (FormKind == BaseFormType.Insert)
				return;
			try {
				new SQLDataClass(ConnectionString).FetchDriver(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
			}
		}

		/// <summary><para>Перенос параметров объекта на элементы формы</para></summary>
		private void DriverForm_SetupView(object sender, EventArgs e) {
			iName.LoadValue(Entity.Name);
			iPassport.LoadValue(Entity.Passport);
			iPassportDrive.LoadValue(Entity.PassportDrive);
		}

		/// <summary><para>Контроль правильности заполнения полей</para></summary>
		private void DriverForm_CheckItems(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			SetError(iName, iName.Text.Trim().Length == 0 ? "ФИО водителя не может быть пустым!" : "");
		}

		/// <summary><para>Перенос параметров элементов формы на объект</para></summary>
		private void DriverForm_ApplyData(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			iName.StoreValue(Entity.Name);
			iPassport.StoreValue(Entity.Passport);
			iPassportDrive.StoreValue(Entity.PassportDrive);
		}

		/// <summary><para>Вставка объекта в базу данных</para></summary>
		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				// The new key comes back in Entity.Id.
				new SQLDataClass(ConnectionString).InsertDriver(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Изменение объекта в базе данных</para></summary>
		private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).UpdateDriver(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Удаление объекта из базы данных</para></summary>
		private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).DeleteDriver(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}
	}
}
