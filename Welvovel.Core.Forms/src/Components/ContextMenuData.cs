using System.ComponentModel;

namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// Пользовательское меню, заданное в конструкторе: общий набор пунктов для панели
    /// инструментов BrowseDataPanel и контекстного меню грида BrowseDataAdapter.
    /// </summary>
    public class ContextMenuData : Component
    {
        private readonly ContextMenuCollection items = new ContextMenuCollection();

        public ContextMenuData() { }

        public ContextMenuData(IContainer container) : this()
        {
            container.Add(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContextMenuCollection Items
        {
            get { return items; }
        }
    }
}
