using System;
using System.Windows.Forms;
using Welvovel.Core;

namespace Welvovel.Shell
{
    /// <summary>
    /// сообщения оболочки: лог пользователя за текущий день
    /// </summary>
    public partial class ApplicationErrorForm : Form
    {
        public ApplicationErrorForm()
        {
            InitializeComponent();
        }

        private void ApplicationErrorForm_Load(object sender, EventArgs e)
        {
            // A multiline TextBox breaks lines only on CR LF, so bare LF separators are converted
            // first.
            tbLog.Text = UsersLog.ReadLog().Replace("\n", Environment.NewLine);
        }
    }
}
