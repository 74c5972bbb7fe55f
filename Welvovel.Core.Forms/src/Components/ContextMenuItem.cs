/*
 * Describes one context-menu entry as a designer component and turns it into real menu items on
 * demand. Each call to GetContextMenuItem builds a fresh ToolStripMenuItem from the current
 * property values, wires its Click to UserCommand, and records it in menuItems. Later changes to
 * Visible or Enabled go through ApplyState to every recorded item. Items that have been disposed
 * or removed from their menu are dropped from that list at the start of the next build.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// Описание элемента пользовательского меню. Сам не является ToolStripItem: по каждому вызову
    /// GetContextMenuItem строится новый ToolStripMenuItem (один пункт может принадлежать только
    /// одному меню), связанный с командой UserCommand.
    /// </summary>
    public class ContextMenuItem : Component
    {
        private bool visible = true;
        private bool enabled = true;
        /// <summary>
        /// Построенные пункты, которые ещё стоят в каком-либо меню; им передаются изменения
        /// Visible и Enabled.
        /// </summary>
        private readonly List<ToolStripMenuItem> menuItems = new List<ToolStripMenuItem>();

        public ContextMenuItem() { }

        public ContextMenuItem(IContainer container) : this()
        {
            // Adding itself to the container gives the item a designer Site, and
            // ContextMenuCollection.GetContextMenu names separators from Site.Name before falling
            // back to Code.
            container.Add(this);
        }

        public string Code { get; set; }
        public string Name { get; set; }
        public ContextMenuType ItemType { get; set; }
        /// <summary>
        /// Click reads this property at click time, so replacing the command later changes what
        /// already-built items run.
        /// </summary>
        public Command UserCommand { get; set; }

        /// <summary>
        /// Собственная видимость пункта. Показывается пункт, только если видима и его команда.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            // Already-built items are updated right away, so an open or cached menu reflects the
            // change without being rebuilt.
            set { visible = value; ApplyState(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ApplyState(); }
        }

        public ToolStripItemAlignment Alignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public bool AutoToolTip { get; set; }
        public Color BackColor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ToolStripItemDisplayStyle DisplayStyle { get; set; } = ToolStripItemDisplayStyle.ImageAndText;
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;
        public int ImageIndex { get; set; } = -1;
        public string ImageKey { get; set; }
        public ToolStripItemImageScaling ImageScaling { get; set; } = ToolStripItemImageScaling.SizeToFit;
        public Keys ShortcutKeys { get; set; }
        public string ShortcutKeysText { get; set; }
        public bool ShortcutKeysVisible { get; set; } = true;
        public Size Size { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public string ToolTipText { get; set; }

        /// <summary>
        /// Новый пункт меню с текущими свойствами. ImageIndex/ImageKey не переносятся (они
        /// сбросили бы Image), Size — только при AutoSize = false.
        /// </summary>
        public ToolStripItem GetContextMenuItem()
        {
            // пункты, убранные из своих меню, больше не отслеживаются
            menuItems.RemoveAll(x => x.IsDisposed || x.Owner == null || !x.Owner.Items.Contains(x));

            ToolStripMenuItem item = new ToolStripMenuItem()
            {
                Name = Name ?? Code,
                Text = Text,
                Image = Image,
                DisplayStyle = DisplayStyle,
                ToolTipText = ToolTipText,
                AutoToolTip = AutoToolTip,
                Alignment = Alignment,
                ImageAlign = ImageAlign,
                ImageScaling = ImageScaling,
                TextAlign = TextAlign,
                BackgroundImage = BackgroundImage,
                BackgroundImageLayout = BackgroundImageLayout,
                ShortcutKeys = ShortcutKeys,
                ShortcutKeyDisplayString = ShortcutKeysText,
                ShowShortcutKeys = ShortcutKeysVisible,
                Tag = Tag
            };
            // Font and colors are copied only when set; otherwise the item keeps its own defaults,
            // which follow the owning menu.
            if (Font != null) item.Font = Font;
            if (!BackColor.IsEmpty) item.BackColor = BackColor;
            if (!ForeColor.IsEmpty) item.ForeColor = ForeColor;
            // Size is applied only here because a self-sizing item would recompute its size and
            // ignore it.
            if (!AutoSize)
            {
                item.AutoSize = false;
                item.Size = Size;
            }
            item.Click += (s, e) =>
            {
                // A null command makes the click do nothing.
                if (UserCommand != null)
                    UserCommand.Execute();
            };
            menuItems.Add(item);
            // Gives the new item the current Enabled and visibility before it is returned, as
            // later setter calls do for older items.
            ApplyState(item);
            return item;
        }

        private void ApplyState()
        {
            foreach (ToolStripMenuItem item in menuItems)
                ApplyState(item);
        }

        private void ApplyState(ToolStripMenuItem item)
        {
            item.Enabled = enabled;
            // The command's IsVisible is read only when ApplyState runs, so a change to it shows
            // up only after Visible or Enabled is set or a new item is built. Example: Visible
            // true with IsVisible false hides the item, and with no command only Visible counts.
            item.Visible = visible && (UserCommand == null || UserCommand.IsVisible);
        }
    }
}
