/*
 * Attaches a square drop-down button to the right edge of an owner control, and shows a panel of
 * user controls in a ToolStripDropDown just below the owner. Callers fill UserControls and set
 * PopupSize. Each click on the button, or Shift+Down or Shift+Space on it, wraps the panel in a
 * new host and reopens the drop-down. ReadOnly makes text boxes in the panel read-only and
 * disables the other controls. Dispose releases the panel, the button and the drop-down together.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace Welvovel.Core.Forms
{
    public class PopupLookup : IDisposable
    {
        public Control OwnerControl = null;
        Panel dataPanel = new Panel() { Dock = DockStyle.None, Visible = true, Enabled = true };
        Button popupButton = new Button() { Text = "", Dock = DockStyle.Right, Image = Welvovel.Core.Forms.Properties.Resources.spreadsheet, ImageAlign = System.Drawing.ContentAlignment.MiddleCenter, Visible = true };
        ToolStripDropDown popup = new ToolStripDropDown();
        bool readOnly = false;

        public Button PopupButton
        {
            get { return popupButton; }
        }

        public virtual void Hide()
        {
            // Closed as the Escape key closes it: under Mono Hide keeps the keyboard capture of the open drop-down,
            // and the message loop reaches the drop-down after it is disposed with its form.
            Message escape = Message.Create(popup.Handle, 0x0100 /* WM_KEYDOWN */, (IntPtr)Keys.Escape, IntPtr.Zero);
            // PreProcessMessage returns true when the drop-down handled the Escape itself; only
            // when it did not is Hide called directly.
            if (!popup.PreProcessMessage(ref escape))
                popup.Hide();
        }
        public Control.ControlCollection UserControls
        {
            get { return dataPanel.Controls; }
        }

        Size popupSize = new Size(100, 100);
        public Size PopupSize
        {
            get { return popupSize; }
            // Resizes the panel at once; the click handler later copies the panel size to the
            // host, so the drop-down takes this size.
            set { popupSize = value; dataPanel.Size = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            // Applies only to controls already in UserControls; controls added later get the
            // setting the next time ReadOnly is assigned.
            set { readOnly = value; CheckReadOnlyStatus(); }
        }
     
        public PopupLookup(Control Owner)
        {
            OwnerControl = Owner;
            popupButton.Text = "";
            // One pixel less than the owner's height in both directions, so the docked button
            // stays square inside the owner.
            popupButton.Width = Owner.Height - 1;
            popupButton.Height = Owner.Height - 1;
            ReadOnly = false;
            popupButton.Click += new EventHandler(PopupButton_Click);
            popupButton.KeyDown += new KeyEventHandler(PopupButton_KeyDown);
            popupButton.Leave += new EventHandler(PopupButton_Leave);
            OwnerControl.Controls.Add(popupButton);
        }

        void PopupButton_Leave(object sender, EventArgs e)
        {
          
        }

        public virtual void PopupButton_KeyDown(object sender, KeyEventArgs e)
        {
            // ModifierKeys must equal Shift exactly, so Ctrl+Shift+Down does not open the popup.
            if (Control.ModifierKeys == Keys.Shift && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Space))
                PopupButton_Click(OwnerControl, new EventArgs());
        }

        public virtual void PopupButton_Click(object sender, EventArgs e)
        {
            ToolStripControlHost toolStripControl = new ToolStripControlHost(dataPanel);
            toolStripControl.Padding = new Padding(0);
            toolStripControl.Margin = new Padding(0);
            // Размер хоста задаётся явно: под Mono он берётся из предпочтительного размера панели,
            // а у панели с пристыкованным содержимым он нулевой.
            toolStripControl.AutoSize = false;
            toolStripControl.Size = dataPanel.Size;
            // Clearing first leaves the drop-down holding only the host made by this click.
            popup.Items.Clear();
            popup.Items.Add(toolStripControl);
            dataPanel.Left = 0;
            dataPanel.Top = 0;
            // Offset (1, Height + 2) in owner coordinates puts the drop-down two pixels below the
            // owner's bottom edge.
            popup.Show(OwnerControl,
                new Point(1, 1 + OwnerControl.Height + 1), ToolStripDropDownDirection.BelowRight);
        }

        private void CheckReadOnlyStatus()
        {
            foreach (Control c in UserControls)
            {
                // Text boxes stay enabled and only become read-only, while every other control is
                // disabled.
                if (c is TextBoxBase)
                    (c as TextBoxBase).ReadOnly = readOnly;
                else
                    c.Enabled = !readOnly;
            }
        }

        public void Dispose()
        {
            dataPanel.Dispose(); popupButton.Dispose(); popup.Dispose();
        }
    }
}
