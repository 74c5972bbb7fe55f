using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data {
	/// <summary><para>Назначение класса : Привязка водителя к автомобилю</para></summary>
	public partial class DriverLinkForm : ApplicationBaseForm {

		/// <summary><para>Строка соединения с базой данных</para></summary>
		public string ConnectionString = "";

		/// <summary><para>Параметры связи : AutoId задаёт вызывающий, DriverId - выбранный водитель</para></summary>
		public DriverLinkEntity Entity = new DriverLinkEntity();

		/// <summary><para>Новый водитель (при isNeedNewDriver)</para></summary>
		public DriverEntity DriverEntity = new DriverEntity();

		/// <summary><para>Признак : создать нового водителя вместо выбора из списка</para></summary>
		public bool isNeedNewDriver = false;

		/// <summary><para>Конструктор</para></summary>
		public DriverLinkForm() {
			InitializeComponent();
		}

		/// <summary><para>Конструктор</para></summary>
		public DriverLinkForm(string ConnectionString)
			: this() {
			this.ConnectionString = ConnectionString;
		}

		/// <summary><para>Загрузка списка действующих водителей</para></summary>
		private void DriverLinkForm_LoadData(object sender, EventArgs e) {
			if (isNeedNewDriver)
				return;
			try {
				iDriver.DataSource = new SQLDataClass(ConnectionString).LoadDrivers(new TInt(1)).Drivers;
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
			}
		}

		/// <summary><para>Перенос параметров объекта на элементы формы</para></summary>
		private void DriverLinkForm_SetupView(object sender, EventArgs e) {
			lDriver.Visible = iDriver.Visible = !isNeedNewDriver;
			lName.Visible = iName.Visible = lPassport.Visible = iPassport.Visible = lPassportDrive.Visible = iPassportDrive.Visible = isNeedNewDriver;
			if (isNeedNewDriver) {
				iName.LoadValue(DriverEntity.Name);
				iPassport.LoadValue(DriverEntity.Passport);
				iPassportDrive.LoadValue(DriverEntity.PassportDrive);
			}
		}

		/// <summary><para>Контроль правильности заполнения полей</para></summary>
		private void DriverLinkForm_CheckItems(object sender, FormClosingEventArgs e) {
			if (isNeedNewDriver)
				SetError(iName, iName.Text.Trim().Length == 0 ? "ФИО водителя не может быть пустым!" : "");
			else
				SetError(iDriver, iDriver.SelectedIndex < 0 ? "Не выбран водитель!" : "");
		}

		/// <summary><para>Перенос параметров элементов формы на объект</para></summary>
		private void DriverLinkForm_ApplyData(object sender, FormClosingEventArgs e) {
			if (isNeedNewDriver) {
				iName.StoreValue(DriverEntity.Name);
				iPassport.StoreValue(DriverEntity.Passport);
				iPassportDrive.StoreValue(DriverEntity.PassportDrive);
			}
			else
				Entity.DriverId.SqlValueObj = iDriver.SelectedValue;
		}

		/// <summary><para>Создание водителя (при необходимости) и его привязка к автомобилю</para></summary>
		private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e) {
			try {
				using (SQLDataClass sql = new SQLDataClass(ConnectionString)) {
					// After a failed link the driver already saved is reused on the next OK.
					if (isNeedNewDriver && !DriverEntity.Id.IsValue)
						sql.InsertDriver(ref this.DriverEntity);
					if (isNeedNewDriver)
						Entity.DriverId.SqlValueObj = DriverEntity.Id.SqlValueObj;
					sql.AddDriverLink(Entity);
				}
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Ошибка");
				e.Cancel = true;
			}
		}
	}
}
