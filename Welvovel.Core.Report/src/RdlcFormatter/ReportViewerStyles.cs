using System.Collections.Generic;

namespace Welvovel.Core.Report.RdlcFormatter
{
    /// <summary>
    /// Класс описания стилей
    /// </summary>
    public class ReportViewerStyles
    {
        /// <summary>
        /// Хранилище стилей
        /// </summary>
        private Dictionary<string, ReportViewerStyle> _Styles = new Dictionary<string, ReportViewerStyle>();

        /// <summary>
        /// Конструктор
        /// </summary>
        public ReportViewerStyles()
        {
        }

        /// <summary>
        /// Поиск стиля по имени, если не найдено то null
        /// </summary>
        /// <param name="Name">Имя стиля</param>
        public ReportViewerStyle Find(string Name)
        {
            // Lookups are case-sensitive, so callers pass upper-cased names, as Parse does.
            if (_Styles.ContainsKey(Name)) return _Styles[Name];
            else
                return null;
        }

        /// <summary>
        /// Добавление стиля
        /// </summary>
        /// <param name="style">Описание стиля</param>
        public void AddStyle(ReportViewerStyle style)
        {
            // A later style with the same name replaces the earlier one.
            if (_Styles.ContainsKey(style.Name))
                _Styles[style.Name] = style;
            else
                _Styles.Add(style.Name, style);
        }
    }
}
