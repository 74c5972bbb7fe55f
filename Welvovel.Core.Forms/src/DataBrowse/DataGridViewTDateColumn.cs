/*
 * Grid column that shows integer-coded values as text, using one of three shared DataFormatter
 * instances chosen by FormatStyle. The constructor installs a DataGridViewTDateCell as the
 * template, and those cells call FormatCellValue while they format, so this column's style applies
 * to every cell in it. Clone copies the style so that copies of the column keep it.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using System.ComponentModel;

namespace Welvovel.Core.Forms.DataBrowse
{
    public class DataGridViewTDateColumn : DataGridViewColumn
    {
        #region (Vars)
        private const string PROP_CATEGORY_DATA = "Работа с данными";
        private DataGridViewTDateColumnFormatStyle _formatStyle = DataGridViewTDateColumnFormatStyle.Default;
        /// <summary>
        /// Default and D10 are built with the same argument, so the Default style formats the same
        /// way as D10.
        /// </summary>
        private static readonly DataFormatter s_defaultFormatter = new DataFormatter("D10");
        private static readonly DataFormatter s_d8Formatter = new DataFormatter("D8");
        private static readonly DataFormatter s_d10Formatter = new DataFormatter("D10");
        #endregion

        public DataGridViewTDateColumn() : base(new DataGridViewTDateCell())
        {

        }

        [Category(PROP_CATEGORY_DATA)]
        [Description("Стиль форматирования значений ячеек")]
        [DefaultValue(DataGridViewTDateColumnFormatStyle.Default)]
        public DataGridViewTDateColumnFormatStyle FormatStyle
        {
            get
            {
                return _formatStyle;
            }
            set
            {
                _formatStyle = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            var newObj = (DataGridViewTDateColumn)base.Clone();
            newObj._formatStyle = this._formatStyle;
            return newObj;
        }

        public object FormatCellValue(DataGridViewCellStyle cellStyle, object value)
        {
            // A value equal to the data source's null marker is swapped for the style's display
            // NullValue before any checks.
            if (value == null || value.Equals(cellStyle.DataSourceNullValue))
            {
                value = cellStyle.NullValue;
            }

            if (value == null)
                return string.Empty;

            int v = int.MinValue;
            // An int is used as it is, and anything else goes through its text. Text that isn't an
            // integer, such as "abc", is returned unchanged.
            if (value is int)
            {
                v = (int)value;
            }
            else
            {
                string s = value.ToString();
                if (!int.TryParse(s, out v))
                    return s;
            }

            // Negative numbers show "???" and zero shows NullValue or an empty string, so only
            // positive numbers reach a formatter.
            if (v < 0)
                return "???";
            if (v == 0)
            {
                return (cellStyle.NullValue ?? string.Empty);
            }


            switch (_formatStyle)
            {
                case DataGridViewTDateColumnFormatStyle.D8:
                    // The formatter gets the value as it was passed in, not the parsed int, so the
                    // string "15" reaches it still as a string.
                    return s_d8Formatter.Format(value);
                case DataGridViewTDateColumnFormatStyle.D10:
                    return s_d10Formatter.Format(value);
            }

            return s_defaultFormatter.Format(value);


        }

    }
}
