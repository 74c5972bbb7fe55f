using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Welvovel.Core.Shell;

namespace Welvovel.Shell
{
    /// <summary>
    /// Список элементов меню из файла Applications.xml (Properties.Settings.Default.AppFileName).
    /// Элемент с атрибутом TYPE - приложение, элемент только с NAME - группа ("Группа/Подгруппа").
    /// </summary>
    public class ApplicationMenuItems
    {
        public List<ApplicationMenuItem> Items = new List<ApplicationMenuItem>();

        public ApplicationMenuItems(string rootMenu)
        {
            XDocument doc = XDocument.Load(Path.Combine(Directory.GetCurrentDirectory(), Properties.Settings.Default.AppFileName));
            Load(rootMenu, doc.Root);
        }

        private void Load(string rootMenu, XElement parent)
        {
            foreach (XElement el in parent.Elements())
            {
                // Attribute names match in any letter case, e.g. name, Name or NAME.
                XAttribute name = el.Attributes().FirstOrDefault(a => a.Name.LocalName.ToUpper() == "NAME");
                // TYPE takes priority over NAME. An item's children are not scanned, and an
                // element with neither attribute is skipped along with its subtree. Group paths
                // are joined with "/": "A", then "A/B".
                if (el.Attributes().Any(a => a.Name.LocalName.ToUpper() == "TYPE"))
                    Items.Add(new ApplicationMenuItem(rootMenu, el));
                else if (name != null)
                    Load(rootMenu == string.Empty ? name.Value : string.Format("{0}/{1}", rootMenu, name.Value), el);
            }
        }
    }
}
