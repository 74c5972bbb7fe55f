using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data {
	/// <summary><para>Назначение класса : Карточка пункта погрузки</para></summary>
	public partial class LoadingForm : ApplicationBaseForm {

		/// <summary><para>Строка соединения с базой данных</para></summary>
		public string ConnectionString = "";

		/// <summary><para>Параметры объекта класса</para></summary>
		public LoadingEntity Entity = new LoadingEntity();

		/// <summary><para>Конструктор</para></summary>
		public LoadingForm() {
			InitializeComponent();
		}

		/// <summary><para>Конструктор</para></summary>
		public LoadingForm(string ConnectionString)
			: this() {
			this.ConnectionString = ConnectionString;
		}

		/// <summary><para>Загрузка объекта из базы данных</para></summary>
		private void LoadingForm_LoadData(object sender, EventArgs e) {
			// A new object has no row to fetch; the caller may have preset fields.
			if (FormKind == BaseFormType.Insert)
				return;
			try {
				new SQLDataClass(ConnectionString).FetchLoading(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
			}
		}

		/// <summary><para>Перенос параметров объекта на элементы формы</para></summary>
		private void LoadingForm_SetupView(object sender, EventArgs e) {
			iName.LoadValue(Entity.Name);
		}

		/// <summary><para>Контроль правильности заполнения полей</para></summary>
		private void LoadingForm_CheckItems(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			SetError(iName, iName.Text.Trim().Length == 0 ? "Наименование не может быть пустым!" : "");
		}

		/// <summary><para>Перенос параметров элементов формы на объект</para></summary>
		private void LoadingForm_ApplyData(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			iName.StoreValue(Entity.Name);
		}

		/// <summary><para>Вставка объекта в базу данных</para></summary>
		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				// The new key comes back in Entity.Id.
				new SQLDataClass(ConnectionString).InsertLoading(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Изменение объекта в базе данных</para></summary>
		private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).UpdateLoading(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Удаление объекта из базы данных</para></summary>
		private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).DeleteLoading(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}
	}
}
