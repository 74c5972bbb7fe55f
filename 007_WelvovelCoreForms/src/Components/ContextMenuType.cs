using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// Picks how GetContextMenu turns an item into a menu entry.
    /// </summary>
    public enum ContextMenuType
    {
        MenuItem,
        Separator
    }
}
