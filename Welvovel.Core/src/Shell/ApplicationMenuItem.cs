using System;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using System.Collections;

namespace Welvovel.Core.Shell
{
    /// <summary>
    /// Элемент меню, на основании которого происходит запуск приложений
    /// Подгружается из файла конфигураии Applications.xml
    /// </summary>
    public class ApplicationMenuItem
    {
        /// <summary>
        /// полное название меню - включая родительские элементы
        /// </summary>
        public string FullName { get { return fullName; } }
        /// <summary>
        /// название меню без учета родительских элементов
        /// </summary>
        public string ItemName { get { return itemName; } }
        /// <summary>
        /// точка входа во фрейм приложения Namespace.ClassName
        /// </summary>
        public string StartFrame { get { return startFrame; } }
        /// <summary>
        /// сборка приложения
        /// </summary>
        public string Library { get { return library; } }
        /// <summary>
        /// дополнительные параметры, передаваемые в приложение
        /// </summary>
        public Hashtable Parameters { get { return parameters; } }

        private string fullName = string.Empty;
        private string itemName = string.Empty;
        private string startFrame = string.Empty;
        private string library = string.Empty;
        private Hashtable parameters = new Hashtable();

        /// <summary>
        /// конструктор
        /// </summary>
        public ApplicationMenuItem()
        {

        }
        /// <summary>
        /// конструктор
        /// Идентификатор добавляемого меню родительский может быть пуст"".
        /// </summary>
        /// <param name="RootMenu"></param>
        /// <param name="MenuItem"></param>
        public ApplicationMenuItem(string RootMenu, XElement MenuItem) : this()
        {
            // Attribute names are matched case-insensitively. NAME sets the item and full name,
            // and TYPE must be "Namespace.Class, Library".
            foreach (XAttribute el in MenuItem.Attributes())
            {
                switch (el.Name.ToString().ToUpper())
                {
                    case "NAME":
                        itemName = el.Value;
                        if (RootMenu == string.Empty)
                        {
                            fullName = el.Value;
                            break;
                        }

                        // Example: root "Sales" and name "Orders" give "Sales/Orders". An empty
                        // root gives just "Orders".
                        fullName = string.Format("{0}/{1}", RootMenu, el.Value);

                        break;
                    case "TYPE":
                        // A TYPE value without a comma throws IndexOutOfRangeException at the [1]
                        // index below, so the item cannot be built.
                        startFrame = el.Value.Split(new char[] { ',' })[0].Trim();
                        library = el.Value.Split(new char[] { ',' })[1].Trim();
                        break;
                }
            }

            foreach (XElement el in MenuItem.Elements())
            {
                if (el.Name.ToString().ToUpper() == "parameter".ToUpper())
                {
                    foreach (XAttribute atr in el.Attributes())
                        parameters[atr.Name.LocalName] = atr.Value;
                }
            }
        }
        /// <summary>
        /// Полный локальный путь исполняемого файла приложения
        /// </summary>
        public string FileName
        {
            get { return GetFileNameLibrary(); }
        }

        /// <summary>
        /// Recomputed on each access from the current settings and working directory. With a
        /// non-empty fullpath attribute, the element text is used as an absolute folder; otherwise
        /// it is relative to the current directory.
        /// </summary>
        private string GetFileNameLibrary()
        {
            string fileName = string.Empty;
            XElement cat = ApplicationsSettings.AppSettings().Descendants("applicationCatalog").FirstOrDefault();

            XAttribute fullPathAttribute = cat != null ? cat.Attribute("fullpath") : null;
            if (fullPathAttribute != null && fullPathAttribute.Value.ToString().Trim() != "")
                fileName = System.IO.Path.Combine(cat.Value, Library);
            else
            {

                fileName = Directory.GetCurrentDirectory();
                if (cat != null && cat.Value.ToString().Trim() != "")
                    fileName = System.IO.Path.Combine(fileName, cat.Value, Library);
                else
                    fileName = System.IO.Path.Combine(fileName, Library);
            }
            return fileName;
        }
    }
}
