using System.Windows.Forms;

namespace Welvovel.Core.Forms.DataBrowse
{
    /// <summary>
    /// Стиль отображения
    /// </summary>
    public enum DataGridViewTDateColumnFormatStyle
    {
        /// <summary>
        /// По умолчанию (dd.MM.yyyy)
        /// </summary>
        Default = 0,
        /// <summary>
        /// Краткая форма, неделя включительно, без GTK (15 пн)
        /// </summary>
        D8 = 1,
        /// <summary>
        /// Declared after D8 and paired with it.
        /// </summary>
        D10 = 2
    }

    /// <summary>
    /// Стиль отображения
    /// </summary>
    public enum DataGridViewProgressBarDisplayStyle
    {
        /// <summary>
        /// В виде значения
        /// </summary>
        ProgressValue = 0,
        /// <summary>
        /// В виде процента
        /// </summary>
        ProgressPercent = 1,
        /// <summary>
        /// Не отображать
        /// </summary>
        None = 2
    }
}
