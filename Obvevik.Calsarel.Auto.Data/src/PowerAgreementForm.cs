using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data {
	/// <summary><para>Назначение класса : Карточка доверенности</para></summary>
	public partial class PowerAgreementForm : ApplicationBaseForm {

		/// <summary><para>Строка соединения с базой данных</para></summary>
		public string ConnectionString = "";

		/// <summary><para>Параметры объекта класса</para></summary>
		public PowerAgreementEntity Entity = new PowerAgreementEntity();

		/// <summary><para>Конструктор</para></summary>
		public PowerAgreementForm() {
			InitializeComponent();
		}

		/// <summary><para>Конструктор</para></summary>
		public PowerAgreementForm(string ConnectionString)
			: this() {
			this.ConnectionString = ConnectionString;
		}

		/// <summary><para>Загрузка объекта из базы данных</para></summary>
		private void PowerAgreementForm_LoadData(object sender, EventArgs e) {
			// A new object has no row to fetch; the caller may have preset fields.
			if (FormKind == BaseFormType.Insert)
				return;
			try {
				new SQLDataClass(ConnectionString).FetchPowerAgreement(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
			}
		}

		/// <summary><para>Перенос параметров объекта на элементы формы</para></summary>
		private void PowerAgreementForm_SetupView(object sender, EventArgs e) {
			iNumber.LoadValue(Entity.Number);
			iDateFrom.LoadValue(Entity.DateFrom);
			iDateInto.LoadValue(Entity.DateInto);
			iInfo.LoadValue(Entity.Info);
		}

		/// <summary><para>Контроль правильности заполнения полей</para></summary>
		private void PowerAgreementForm_CheckItems(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			SetError(iNumber, iNumber.Text.Trim().Length == 0 ? "Номер не может быть пустым!" : "");
			SetError(iDateFrom, !iDateFrom.Value.IsValue ? "Не указано начало действия!" : "");
			SetError(iDateInto, !iDateInto.Value.IsValue ? "Не указано окончание действия!" : "");
		}

		/// <summary><para>Перенос параметров элементов формы на объект</para></summary>
		private void PowerAgreementForm_ApplyData(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			iNumber.StoreValue(Entity.Number);
			iDateFrom.StoreValue(Entity.DateFrom);
			iDateInto.StoreValue(Entity.DateInto);
			iInfo.StoreValue(Entity.Info);
		}

		/// <summary><para>Вставка объекта в базу данных</para></summary>
		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				// The new key comes back in Entity.Id.
				new SQLDataClass(ConnectionString).InsertPowerAgreement(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Изменение объекта в базе данных</para></summary>
		private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).UpdatePowerAgreement(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Удаление объекта из базы данных</para></summary>
		private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).DeletePowerAgreement(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}
	}
}
