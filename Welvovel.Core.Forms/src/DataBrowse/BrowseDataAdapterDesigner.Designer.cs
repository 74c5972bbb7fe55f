using System.Windows.Forms.Design;
using System.Windows.Forms;
using Welvovel.Core.Data;

namespace Welvovel.Core.Forms.DataBrowse
{
    /// <summary>
    /// Описание визуализации компонента BrowseDataAdapter
    /// в дизайнере
    /// </summary>
    class BrowseDataAdapterDesigner
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public BrowseDataAdapterDesigner()
        {
        }
    }
}
