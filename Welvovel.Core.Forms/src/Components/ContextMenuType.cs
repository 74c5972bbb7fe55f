/*
 * Lists the two kinds of context menu entry, a command item or a separator line, plus alias names
 * that map onto those two values.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Welvovel.Core.Forms.Components
{
    public enum ContextMenuType
    {
        /// <summary>
        /// Every alias below equals MenuItem or Separator, so a test such as ItemType == Separator
        /// also matches items set to SeparatorLine or ToolStripSeparator.
        /// </summary>
        MenuItem,
        Separator,
        // те же значения под именами, которыми пользуются фреймы
        Command = MenuItem,
        CommandMenuItem = MenuItem,
        Button = MenuItem,
        ComandedMenu = MenuItem,
        Item = MenuItem,
        Default = MenuItem,
        standard = MenuItem,
        StripMenuItem = MenuItem,
        mnuiMenuItem = MenuItem,
        ToolStripButton = MenuItem,
        Strip = Separator,
        SeparatorLine = Separator,
        SplitMenu = Separator,
        separator = Separator,
        StripSeparator = Separator,
        mnuiSeparator = Separator,
        ToolStripSeparator = Separator
    }
}
