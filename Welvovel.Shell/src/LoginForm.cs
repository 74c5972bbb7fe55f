using System;
using System.Windows.Forms;
using Welvovel.Core.Shell;

namespace Welvovel.Shell
{
    /// <summary>
    /// вход в программу: логин, пароль, проверка подлинности Windows
    /// </summary>
    public partial class LoginForm : Form
    {
        /// <summary>
        /// заполняется вызывающим до ShowDialog, по OK содержит введённые значения
        /// </summary>
        public AppUserInfo UserInfo = new AppUserInfo();

        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            tbLogin.Text = UserInfo.Login;
            tbPassword.Text = UserInfo.Password;
            cbWindowsAuth.Checked = UserInfo.IsWindowsAuth;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            UserInfo.Login = tbLogin.Text;
            UserInfo.Password = tbPassword.Text;
            UserInfo.IsWindowsAuth = cbWindowsAuth.Checked;
        }
    }
}
