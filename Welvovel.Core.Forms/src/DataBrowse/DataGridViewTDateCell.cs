/*
 * Text cell whose display text comes from its owning date column. The base text cell formats the
 * value first, and that result goes with the cell style to the column's FormatCellValue. A cell
 * not hosted in a DataGridViewTDateColumn returns the base result unchanged.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows;

namespace Welvovel.Core.Forms.DataBrowse
{
    public class DataGridViewTDateCell : DataGridViewTextBoxCell
    {
        public DataGridViewTDateCell()
            : base()
        {

        }

        protected override object GetFormattedValue(
            object value,
            int rowIndex,
            ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            value = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            var column = this.OwningColumn as DataGridViewTDateColumn;
            if (column == null)
                return value;

            return column.FormatCellValue(cellStyle, value);

        }
    }
}
