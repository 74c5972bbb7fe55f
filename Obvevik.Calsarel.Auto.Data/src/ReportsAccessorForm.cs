using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Карточка печатной формы
    /// </summary>
    public partial class ReportsAccessorForm : ApplicationBaseForm
    {
        /// <summary>Строка соединения с базой данных</summary>
        public string ConnectionString = "";

        /// <summary>Печатная форма</summary>
        public ReportsEntity Entity = new ReportsEntity();

        public ReportsAccessorForm()
        {
            InitializeComponent();
        }

        public ReportsAccessorForm(string ConnectionString)
            : this()
        {
            this.ConnectionString = ConnectionString;
        }

        /// <summary>Загрузка печатной формы и списка типов объектов</summary>
        private void ReportsAccessorForm_LoadData(object sender, EventArgs e)
        {
            // Тип отчета - значения ReportsAccessor.ReportKind
            iKind.DataSource = Enum.GetValues(typeof(ReportsAccessor.ReportKind));
            // One try covers both steps. If loading the object types fails, the record is not
            // fetched, and the form still opens after the message.
            try
            {
                using (SQLLookup lookup = new SQLLookup(ConnectionString))
                {
                    iItemKind.DisplayMember = "Info";
                    iItemKind.ValueMember = "Id";
                    iItemKind.DataSource = lookup.LoadItemKinds();
                }
                // In Insert mode the new, empty Entity is kept. Every other mode reloads it, and
                // the call may replace the reference.
                if (FormKind != BaseFormType.Insert)
                    new SQLDataClass(ConnectionString).FetchReportAccessorItem(ref this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Перенос печатной формы на элементы формы</summary>
        private void ReportsAccessorForm_SetupView(object sender, EventArgs e)
        {
            iName.LoadValue(Entity.Name);
            // With no stored value, the combo keeps whatever the data binding selected first.
            if (Entity.ItemKind.IsValue)
                iItemKind.SelectedValue = Entity.ItemKind.SqlValueObj;
            if (Entity.Kind.IsValue)
                iKind.SelectedItem = (ReportsAccessor.ReportKind)Entity.Kind.Value;
            iTemplatePath.LoadValue(Entity.TemplatePath);
            iSheetNumber.LoadValue(Entity.SheetNumber);
            iDataProcName.LoadValue(Entity.DataProcName);
        }

        /// <summary>Контроль правильности заполнения полей</summary>
        private void ReportsAccessorForm_CheckItems(object sender, FormClosingEventArgs e)
        {
            // In any other mode every error is cleared with an empty string, so the checks never
            // block closing.
            bool edit = FormKind == BaseFormType.Insert || FormKind == BaseFormType.Update;
            SetError(iName, edit && iName.Text.Trim().Length == 0 ? "Название не может быть пустым!" : "");
            SetError(iItemKind, edit && iItemKind.SelectedValue == null ? "Не выбран тип объекта!" : "");
        }

        /// <summary>Перенос значений элементов формы на печатную форму</summary>
        private void ReportsAccessorForm_ApplyData(object sender, FormClosingEventArgs e)
        {
            // On delete, the entity stays as it was loaded, so edits in the fields are never
            // copied.
            if (FormKind == BaseFormType.Delete)
                return;
            iName.StoreValue(Entity.Name);
            Entity.ItemKind.SqlValueObj = iItemKind.SelectedValue;
            Entity.Kind.Value = (int)(ReportsAccessor.ReportKind)iKind.SelectedItem;
            iTemplatePath.StoreValue(Entity.TemplatePath);
            iSheetNumber.StoreValue(Entity.SheetNumber);
            iDataProcName.StoreValue(Entity.DataProcName);
        }

        private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Passed by ref so the insert can replace Entity with the stored record.
                new SQLDataClass(ConnectionString).InsertReportAccessorItem(ref this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Keeps the form open so the user can correct the data or cancel.
                e.Cancel = true;
            }
        }

        private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                new SQLDataClass(ConnectionString).UpdateReportAccessorItem(this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }

        private void DeleteAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                new SQLDataClass(ConnectionString).DeleteReportAccessorItem(this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }
    }
}
