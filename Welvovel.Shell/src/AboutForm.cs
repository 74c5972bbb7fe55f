using System.Collections;
using System.Windows.Forms;

namespace Welvovel.Shell
{
    /// <summary>
    /// о программе: название из ресурсов оболочки и версия
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm(Hashtable resources)
        {
            InitializeComponent();
            lblName.Text = (string)resources["ApplicationName"];
            lblVersion.Text = string.Format("Версия {0}", GetType().Assembly.GetName().Version);
        }
    }
}
