using System.Windows.Forms;

namespace Welvovel.Core.Forms.DataBrowse
{
    /// <summary>
    /// Столбец с заполненностью описания
    /// </summary>
    public class DataGridViewProgressBarColumn : DataGridViewImageColumn
    {
        /// <summary>
        /// Конструктор усовершенствованного столбца
        /// </summary>
        public DataGridViewProgressBarColumn()
        {
            // Every cell created for this column is cloned from this template, so the column holds
            // progress-bar cells.
            this.CellTemplate = new DataGridViewProgressBarCell();
        }
    }
}
