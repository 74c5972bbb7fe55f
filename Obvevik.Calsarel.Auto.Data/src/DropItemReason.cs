using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Запрос причины удаления действующей записи
    /// </summary>
    public partial class DropItemReason : ApplicationBaseForm
    {
        /// <summary>Причина удаления; заполняется при закрытии по OK</summary>
        public string Reason = "";

        public DropItemReason()
        {
            InitializeComponent();
        }

        private void DropItemReason_CheckItems(object sender, FormClosingEventArgs e)
        {
            SetError(iReason, iReason.Text.Trim().Length == 0 ? "Укажите причину удаления!" : "");
        }

        private void DropItemReason_ApplyData(object sender, FormClosingEventArgs e)
        {
            // Форма освобождается при закрытии, поэтому текст сохраняется здесь
            Reason = iReason.Text.Trim();
        }
    }
}
