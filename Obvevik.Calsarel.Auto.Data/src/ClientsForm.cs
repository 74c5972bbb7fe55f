using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Карточка предприятия (отправитель / получатель / заказчик)
    /// </summary>
    public partial class ClientsForm : ApplicationBaseForm
    {
        /// <summary>Строка соединения с базой данных</summary>
        public string ConnectionString = "";

        /// <summary>Параметры предприятия; при добавлении вызывающий может заранее задать ShortName и Flag</summary>
        public ClientsEntity Entity = new ClientsEntity();

        public ClientsForm()
        {
            InitializeComponent();
        }

        public ClientsForm(string ConnectionString)
            : this()
        {
            this.ConnectionString = ConnectionString;
        }

        /// <summary>Загрузка предприятия из базы данных</summary>
        private void ClientsForm_LoadData(object sender, EventArgs e)
        {
            if (FormKind == BaseFormType.Insert)
                return;
            try
            {
                new SQLDataClass(ConnectionString).FetchClient(ref this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Перенос параметров предприятия на элементы формы</summary>
        private void ClientsForm_SetupView(object sender, EventArgs e)
        {
            iCode.LoadValue(Entity.Code);
            iShortName.LoadValue(Entity.ShortName);
            iFullName.LoadValue(Entity.FullName);
            iOrdering.LoadValue(Entity.Ordering);
            iStateCode.LoadValue(Entity.StateCode);
            iStateCodeExt.LoadValue(Entity.StateCodeExt);
            iPhoneNumber.LoadValue(Entity.PhoneNumber);
            iAddress.LoadValue(Entity.Address);
            iBankInfo.LoadValue(Entity.BankInfo);
            // Тип - битовая маска: 1 отправитель, 2 получатель, 4 заказчик
            int flag = Entity.Flag.IsValue ? Entity.Flag.Value : 0;
            cbSender.Checked = (flag & 1) > 0;
            cbReceiver.Checked = (flag & 2) > 0;
            cbCustomer.Checked = (flag & 4) > 0;
        }

        /// <summary>Контроль правильности заполнения полей</summary>
        private void ClientsForm_CheckItems(object sender, FormClosingEventArgs e)
        {
            if ((FormKind == BaseFormType.Insert || FormKind == BaseFormType.Update)
                && iShortName.Text.Trim().Length == 0)
                SetError(iShortName, "Наименование не может быть пустым!");
            else
                SetError(iShortName, "");
        }

        /// <summary>Перенос параметров элементов формы на предприятие</summary>
        private void ClientsForm_ApplyData(object sender, FormClosingEventArgs e)
        {
            // Для удаления достаточно ключа и состояния, прочитанных из базы
            if (FormKind == BaseFormType.Delete)
                return;
            iCode.StoreValue(Entity.Code);
            iShortName.StoreValue(Entity.ShortName);
            iFullName.StoreValue(Entity.FullName);
            iOrdering.StoreValue(Entity.Ordering);
            iStateCode.StoreValue(Entity.StateCode);
            iStateCodeExt.StoreValue(Entity.StateCodeExt);
            iPhoneNumber.StoreValue(Entity.PhoneNumber);
            iAddress.StoreValue(Entity.Address);
            iBankInfo.StoreValue(Entity.BankInfo);
            Entity.Flag.Value = (cbSender.Checked ? 1 : 0) | (cbReceiver.Checked ? 2 : 0) | (cbCustomer.Checked ? 4 : 0);
        }

        /// <summary>Вставка предприятия в базу данных</summary>
        private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                new SQLDataClass(ConnectionString).InsertClient(ref this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>Изменение предприятия в базе данных</summary>
        private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                new SQLDataClass(ConnectionString).UpdateClient(this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>Удаление предприятия из базы данных</summary>
        private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                new SQLDataClass(ConnectionString).DeleteClient(this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }
    }
}
