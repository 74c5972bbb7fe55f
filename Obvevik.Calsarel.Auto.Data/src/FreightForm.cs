using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data {
	/// <summary><para>Назначение класса : Карточка груза</para></summary>
	public partial class FreightForm : ApplicationBaseForm {

		/// <summary><para>Строка соединения с базой данных</para></summary>
		public string ConnectionString = "";

		/// <summary><para>Параметры объекта класса</para></summary>
		public FreightsEntity Entity = new FreightsEntity();

		/// <summary><para>Конструктор</para></summary>
		public FreightForm() {
			InitializeComponent();
		}

		/// <summary><para>Конструктор</para></summary>
		public FreightForm(string ConnectionString)
			: this() {
			this.ConnectionString = ConnectionString;
		}

		/// <summary><para>Загрузка объекта из базы данных</para></summary>
		private void FreightForm_LoadData(object sender, EventArgs e) {
			// A new object has no row to fetch; the caller may have preset fields.
			if (FormKind == BaseFormType.Insert)
				return;
			try {
				new SQLDataClass(ConnectionString).FetchFreight(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
			}
		}

		/// <summary><para>Перенос параметров объекта на элементы формы</para></summary>
		private void FreightForm_SetupView(object sender, EventArgs e) {
			iName.LoadValue(Entity.Name);
			iCode.LoadValue(Entity.Code);
			iDensity.LoadValue(Entity.Density);
			iPressure.LoadValue(Entity.Pressure);
			iTank.LoadValue(Entity.Tank);
			iMinTemperature.LoadValue(Entity.MinTemperature);
			iMaxTemperature.LoadValue(Entity.MaxTemperature);
			iAmount.LoadValue(Entity.Amount);
		}

		/// <summary><para>Контроль правильности заполнения полей</para></summary>
		private void FreightForm_CheckItems(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			SetError(iName, iName.Text.Trim().Length == 0 ? "Название не может быть пустым!" : "");
			// Карточка взвешивания выбирает температуру груза между минимальной и максимальной (Random.Next);
			// пустое поле хранится как 0.
			decimal min = iMinTemperature.Value.IsValue ? Convert.ToDecimal(iMinTemperature.Value.Value) : 0;
			decimal max = iMaxTemperature.Value.IsValue ? Convert.ToDecimal(iMaxTemperature.Value.Value) : 0;
			SetError(iMaxTemperature, max < min ? "Максимальная температура меньше минимальной!" : "");
		}

		/// <summary><para>Перенос параметров элементов формы на объект</para></summary>
		private void FreightForm_ApplyData(object sender, FormClosingEventArgs e) {
			if (FormKind != BaseFormType.Insert && FormKind != BaseFormType.Update)
				return;
			iName.StoreValue(Entity.Name);
			iCode.StoreValue(Entity.Code);
			iDensity.StoreValue(Entity.Density);
			iPressure.StoreValue(Entity.Pressure);
			iTank.StoreValue(Entity.Tank);
			iMinTemperature.StoreValue(Entity.MinTemperature);
			iMaxTemperature.StoreValue(Entity.MaxTemperature);
			iAmount.StoreValue(Entity.Amount);
		}

		/// <summary><para>Вставка объекта в базу данных</para></summary>
		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				// The new key comes back in Entity.Id.
				new SQLDataClass(ConnectionString).InsertFreight(ref this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Изменение объекта в базе данных</para></summary>
		private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).UpdateFreight(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}

		/// <summary><para>Удаление объекта из базы данных</para></summary>
		private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				new SQLDataClass(ConnectionString).DeleteFreight(this.Entity);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}
	}
}
