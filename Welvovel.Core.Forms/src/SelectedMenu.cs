/*
 * Shows a modal list-box dialog that is built from a separator-delimited string and returns the
 * user's choice. Show builds a fresh fixed-size form each time and reuses the same ListBox,
 * clearing and refilling it from the stored items. Double-click or character 13 closes the dialog
 * with OK, and character 27 closes it with Cancel. The result is a one-based index for OK, or -1
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvovel.Core.Forms
{
    public class SelectedMenu
    {
        private string _separator = ";";
        private string _menuItems = string.Empty;
        /// <summary>
        /// The default dialog size is 250 by 100 pixels, used unless a constructor sets another
        /// size.
        /// </summary>
        private Size _size = new Size(250, 100);
        private string Caption = "";
        private ListBox box = new ListBox { Dock = DockStyle.Fill };

        /// <summary>
        /// This chains to the three-argument constructor with ";" as the separator, then assigns
        /// the same two fields again.
        /// </summary>
        public SelectedMenu(string Caption = "", string menuItems = "")
            : this(Caption, menuItems, ";")
        {
            this.Caption = Caption;
            _menuItems = menuItems;
        }
        public SelectedMenu(string Caption = "", string menuItems = "", string separator = ";")
        {
            this.Caption = Caption;
            _menuItems = menuItems;
            _separator = separator;
        }
        public SelectedMenu(string menuItems, Size size, string separator = ";", string Caption = "")
            : this(Caption, menuItems, separator)
        {   _size = size;    }
        public SelectedMenu(string menuItems, Size size, string separator = ";", string Caption = "", int FontSize = 8)
            : this(menuItems, size, separator, Caption) 
        {   box.Font = new Font(box.Font.Name, 10);   }
        public SelectedMenu(string Caption = "", string menuItems = "", int FontSize = 8)
            : this(Caption, menuItems) 
        {   box.Font = new Font(box.Font.Name, 10);   }
        public SelectedMenu(string Caption = "", string menuItems = "", int FontSize = 8, Size size = new Size())
            : this(Caption, menuItems, FontSize) 
        {   _size = size;   }

        public int Show()
        {
            // A result of -1 means the dialog was closed without OK, through Escape or the close
            // button.
            int result = -1;
            using (var f = new Form())
            {
                f.Size = _size;
                f.Text = Caption;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowIcon = false;
                f.MaximizeBox = f.MinimizeBox = false;

                List<string> sep = new List<string>();
                sep.Add(_separator);
                box.Items.Clear();   
                
                // Splitting with RemoveEmptyEntries drops empty pieces. For example, "A;B;;C"
                // gives the three items A, B and C.
                box.Items.AddRange( _menuItems.Split(sep.ToArray(), StringSplitOptions.RemoveEmptyEntries) );
                f.Controls.Add(box);
                // These handlers are added to the shared box on each call to Show.
                box.DoubleClick += (s, e) => { f.DialogResult = System.Windows.Forms.DialogResult.OK; f.Close(); };
                box.KeyPress += (sender, e) =>
                {
                    // Character 27 is Escape in ASCII and character 13 is Enter.
                    if (e.KeyChar == 27)
                    {
                        f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        f.Close();
                    }
                    if (e.KeyChar == 13)
                    {
                        f.DialogResult = System.Windows.Forms.DialogResult.OK;
                        f.Close();
                    }
                };
                // With OK, the zero-based SelectedIndex becomes one-based, so choosing C from A,
                // B, C returns 3. OK with nothing selected gives -1 + 1 = 0.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    result = box.SelectedIndex + 1;
                // The box is detached before the form is disposed, so the ListBox survives for the
                // next call.
                f.Controls.Remove(box);
            }
            return result;
        }
    }
}
