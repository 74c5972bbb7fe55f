/*
 * Wraps a ContextMenuStrip together with the control it is shown against. Items are supplied as an
 * array or copied out of another strip's collection. Show opens the menu at a point relative to
 * that control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Welvovel.Core.Forms
{
    public class PopupMenu
    {
        /// <summary>
        /// This defaults to a new, unplaced Control, so Show still has a control when none was
        /// given.
        /// </summary>
        private Control _control = new Control();
        public Control Control
        {
            get { return _control; }
            set { _control = value; }
        }
        private ContextMenuStrip _menuStrip = new ContextMenuStrip();
        public ContextMenuStrip Menu
        {
            get { return _menuStrip; }
        }

        public PopupMenu(){ }
        public PopupMenu(ToolStripItem[] strip)
            : this()
        {
            _menuStrip.Items.AddRange(strip);
        }
        public PopupMenu(Control control, ToolStripItem[] strip)
            : this(strip)
        {
            _control = control;
        }
        /// <summary>
        /// The collection is copied into an array before AddRange. A ToolStripItem has only one
        /// owner, so each item leaves the source collection as it is added here.
        /// </summary>
        public PopupMenu(Control control, ToolStripItemCollection stripCollection)
        {
            _control = control;
            var strip = new ToolStripItem[stripCollection.Count];
            stripCollection.CopyTo(strip, 0);
            _menuStrip.Items.AddRange(strip);
        }
        public void Show(Point point)
        {
            _menuStrip.Show(_control, point);
        }
    }
}
