using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Карточка глобального параметра системы
    /// </summary>
    public partial class GlobalParamForm : ApplicationBaseForm
    {
        /// <summary>Строка соединения с базой данных</summary>
        public string SqlConnet { get; set; } = "";

        /// <summary>Параметр</summary>
        public GlobalParamEntity Entity = new GlobalParamEntity();

        public GlobalParamForm()
        {
            InitializeComponent();
        }

        /// <summary>Загрузка параметра из базы данных</summary>
        private void GlobalParamForm_LoadData(object sender, EventArgs e)
        {
            // An added parameter has no stored row yet, so nothing is fetched and the fields show
            // the freshly constructed entity.
            if (FormKind == BaseFormType.Insert)
                return;
            try
            {
                // Passed by ref, so the fetch may replace the Entity instance. On error the
                // message is shown and the card still opens with whatever Entity holds.
                new SQLDataClass(SqlConnet).FetchGlobalParam(ref this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Перенос параметра на элементы формы</summary>
        private void GlobalParamForm_SetupView(object sender, EventArgs e)
        {
            iParamCode.LoadValue(Entity.ParamCode);
            iParamName.LoadValue(Entity.ParamName);
            iMask.LoadValue(Entity.Mask);
            iFlag.LoadValue(Entity.Flag);
            iCode.LoadValue(Entity.Code);
            iAmount.LoadValue(Entity.Amount);
            iInfo.LoadValue(Entity.Info);
            // Код параметра задается только при добавлении: изменение его не сохраняет
            if (FormKind != BaseFormType.Insert)
                iParamCode.ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
        }

        /// <summary>Контроль правильности заполнения полей</summary>
        private void GlobalParamForm_CheckItems(object sender, FormClosingEventArgs e)
        {
            // The code is required only on insert; otherwise the field is read-only and keeps its
            // loaded value. Setting an empty message clears an error left by an earlier check.
            if (FormKind == BaseFormType.Insert && iParamCode.Text.Trim().Length == 0)
                SetError(iParamCode, "Код параметра не может быть пустым!");
            else
                SetError(iParamCode, "");
        }

        /// <summary>Перенос значений элементов формы на параметр</summary>
        private void GlobalParamForm_ApplyData(object sender, FormClosingEventArgs e)
        {
            // Deletion works on the entity as loaded, so field edits are not copied back.
            if (FormKind == BaseFormType.Delete)
                return;
            // The code is copied back only on insert, matching the read-only field in other modes.
            if (FormKind == BaseFormType.Insert)
                iParamCode.StoreValue(Entity.ParamCode);
            iParamName.StoreValue(Entity.ParamName);
            iMask.StoreValue(Entity.Mask);
            iFlag.StoreValue(Entity.Flag);
            iCode.StoreValue(Entity.Code);
            iAmount.StoreValue(Entity.Amount);
            iInfo.StoreValue(Entity.Info);
        }

        private void InsertAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Passed by ref, so the insert may replace the Entity instance.
                new SQLDataClass(SqlConnet).InsertGlobalParam(ref this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Cancelling the closing keeps the card open with the user's input, so a failed
                // save can be corrected and retried.
                e.Cancel = true;
            }
        }

        private void UpdateAction_ProcessAction(object sender, FormClosingEventArgs e)
        {
            try
            {
                new SQLDataClass(SqlConnet).UpdateGlobalParam(this.Entity);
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
                new SQLDataClass(SqlConnet).DeleteGlobalParam(this.Entity);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }
    }
}
