/*
 * Declares the handler signature and event arguments that the context menu collection passes when
 * it reports an item added to or removed from its list.
 */
using System;

namespace Welvovel.Core.Forms.Components
{
    public delegate void ContextMenuItemActionHandler(object sender, ContextMenuItemActionArgs e);

    /// <summary>
    /// Аргументы события для работы элемента контекстного меню
    /// </summary>
    public class ContextMenuItemActionArgs : EventArgs
    {
        public ContextMenuItemActionArgs(ContextMenuItem item)
        {
            this.item = item;
        }
        protected ContextMenuItem item;
        public ContextMenuItem Item { get { return item; } }
    }
}
