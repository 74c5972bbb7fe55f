/*
 * Holds a named set of style attributes for report elements and turns them into report definition
 * XML fragments. Attribute keys are stored without regard to letter case, and each key keeps only
 * its last value. The constructors, AddAttribute and the two factory methods fill the set. The
 * ToString overloads read it back, mapping each known key to its element and dropping keys that
 * have no mapping. A style created without a name gets a generated unique one.
 */
using System;
using System.Collections.Generic;

namespace Welvovel.Core.Report.RdlcFormatter
{
    /// <summary>
    /// Класс описания стиля отчета
    /// </summary>
    public class ReportViewerStyle
    {
        /// <summary>
        /// Имя стиля
        /// </summary>
        private string _Name = string.Empty;

        /// <summary>
        /// Атрибуты стиля
        /// </summary>
        private Dictionary<string, string> _Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Стиль по умолчанию
        /// </summary>
        public ReportViewerStyle()
            : this("ST" + Guid.NewGuid().ToString().Replace("-", ""))
        {
        }

        /// <summary>
        /// Конструктор стиля
        /// </summary>
        /// <param name="Name">Имя</param>
        public ReportViewerStyle(string Name)
        {
            // The name is stored exactly as given, with no trimming or case change, and there is
            // no setter, so it is fixed after construction.
            _Name = Name;
        }

        /// <summary>
        /// Конструктор стиля
        /// </summary>
        /// <param name="Name">Имя</param>
        /// <param name="attributes">Атрибуты</param>
        public ReportViewerStyle(string Name, params KeyValuePair<string, string>[] attributes)
            : this(Name)
        {
            // Attributes are applied in array order through AddAttribute, so a key that repeats,
            // even in another letter case, ends with the last value. An explicitly null array
            // throws NullReferenceException here.
            foreach (KeyValuePair<string, string> kvp in attributes)
            {
                AddAttribute(kvp);
            }
        }

        /// <summary>
        /// Имя
        /// </summary>
        public string Name
        {
            get { return _Name; }
        }

        /// <summary>
        /// Атрибуты
        /// </summary>
        public Dictionary<string, string> Attributes
        {
            // Returns the live dictionary, so changes made through it act on this style directly.
            // A reference taken before ClearAttributes still points at the old dictionary
            // afterwards.
            get { return _Attributes; }
        }

        /// <summary>
        /// Добавление атрибута
        /// </summary>
        /// <param name="attribute">Атрибут</param>
        public void AddAttribute(KeyValuePair<string, string> attribute)
        {
            // Replace-or-add keeps one entry per key. Because the comparer ignores case, adding
            // "color" after "Color" overwrites the value while the first spelling of the key
            // stays. A null key throws ArgumentNullException from the dictionary.
            if (_Attributes.ContainsKey(attribute.Key))
                _Attributes[attribute.Key] = attribute.Value;
            else
                _Attributes.Add(attribute.Key, attribute.Value);
        }

        /// <summary>
        /// Очистка атрибутов
        /// </summary>
        public void ClearAttributes()
        {
            // A new dictionary with the same comparer is assigned rather than clearing the old
            // one, so dictionaries handed out earlier through Attributes keep their entries.
            _Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Стандартный стиль
        /// </summary>
        public static ReportViewerStyle DefaultStyle()
        {
            // The style gets a generated name, and ToString() on it yields a solid border, a black
            // color and a FontSize element of 10pt.
            ReportViewerStyle style = new ReportViewerStyle();
            style.AddAttribute(new KeyValuePair<string, string>("Border", "Solid"));
            style.AddAttribute(new KeyValuePair<string, string>("Color", "Black"));
            style.AddAttribute(new KeyValuePair<string, string>("Size", "10"));
            return style;
        }

        /// <summary>
        /// Стандартный стиль
        /// </summary>
        public static ReportViewerStyle DefaultBodyStyle()
        {
            // The style renders to a border whose style is None and a BackgroundColor of White.
            ReportViewerStyle style = new ReportViewerStyle();
            style.AddAttribute(new KeyValuePair<string, string>("Border", "None"));
            style.AddAttribute(new KeyValuePair<string, string>("BackColor", "White"));
            return style;
        }

        /// <summary>
        /// Only pairs the key and the value; nothing is checked or normalized here.
        /// </summary>
        public static KeyValuePair<string, string> NewAttribute(string Key, string Value)
        {
            return new KeyValuePair<string, string>(Key, Value);
        }

        /// <summary>
        /// Преобразование атрибута в строку
        /// </summary>
        /// <param name="AttributeKey">Имя атрибута</param>
        public string ToString(string AttributeKey)
        {
            // The key is upper-cased so it can match the upper-case case labels; the dictionary
            // lookup ignores case anyway. For example, a stored "Size" of "12" asked for as "size"
            // gives <FontSize>12pt</FontSize>. Keys that are absent or have no case label give an
            // empty string.
            AttributeKey = AttributeKey.ToUpper();
            string Xml = "";
            if (_Attributes.ContainsKey(AttributeKey.ToUpper()))
            {
                switch (AttributeKey.ToUpper())
                {
                    case "STYLE": Xml += "<FontStyle>" + _Attributes[AttributeKey] + "</FontStyle>"; break;

                    // Only SIZE gets a unit: "pt" is appended to the value, so the value must be a
                    // bare number.
                    case "SIZE": Xml += "<FontSize>" + _Attributes[AttributeKey] + "pt</FontSize>"; break;

                    case "WEIGHT": Xml += "<FontWeight>" + _Attributes[AttributeKey] + "</FontWeight>"; break;

                    case "DECORATION": Xml += "<Decoration>" + _Attributes[AttributeKey] + "</Decoration>"; break;

                    case "COLOR": Xml += "<Color>" + _Attributes[AttributeKey] + "</Color>"; break;

                    case "ALIGN": Xml += "<TextAlign>" + _Attributes[AttributeKey] + "</TextAlign>"; break;

                    // The border keys set only the Style child of the border element; no color or
                    // width is written through this class.
                    case "BORDER": Xml += "<Border><Style>" + _Attributes[AttributeKey] + "</Style></Border>"; break;

                    case "TOPBORDER": Xml += "<TopBorder><Style>" + _Attributes[AttributeKey] + "</Style></TopBorder>"; break;

                    case "LEFTBORDER": Xml += "<LeftBorder><Style>" + _Attributes[AttributeKey] + "</Style></LeftBorder>"; break;

                    case "RIGHTBORDER": Xml += "<RightBorder><Style>" + _Attributes[AttributeKey] + "</Style></RightBorder>"; break;

                    case "BOTTOMBORDER": Xml += "<BottomBorder><Style>" + _Attributes[AttributeKey] + "</Style></BottomBorder>"; break;

                    case "BACKCOLOR": Xml += "<BackgroundColor>" + _Attributes[AttributeKey] + "</BackgroundColor>"; break;

                    case "VALIGN": Xml += "<VerticalAlign>" + _Attributes[AttributeKey] + "</VerticalAlign>"; break;

                    case "MODE": Xml += "<WritingMode>" + _Attributes[AttributeKey] + "</WritingMode>"; break;

                    case "DIRECTION": Xml += "<Direction>" + _Attributes[AttributeKey] + "</Direction>"; break;
                }
            }
            return Xml;
        }

        /// <summary>
        /// Преобразование стиля в xml
        /// </summary>
        public string ToString()
        {
            string Xml = "";
            // Joins the fragment of every stored key, so keys with no mapping contribute nothing
            // and a style with no attributes yields an empty string.
            foreach (string attr in _Attributes.Keys) Xml += ToString(attr);
            return Xml;
        }
    }
}
