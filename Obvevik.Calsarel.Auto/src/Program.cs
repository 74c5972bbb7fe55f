using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Welvovel.Core;
using Obvevik.Calsarel.Auto.Data;

namespace Obvevik.Calsarel.Auto
{
    /// <summary>
    /// Автономное приложение весовой: журнал взвешиваний и весы на этом компьютере.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Как и оболочка: настройки (AppSettings.xml) читаются из каталога программы.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Settings are read below, after the working directory has been set.
            Application.EnableVisualStyles();

            // Соединение модулей "AUTO"; при usesqlauth = true логин и пароль вводятся, как при входе в оболочку.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(
                ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString());
            // Login runs only when a usesqlauth element is exactly "true". Cancelling login exits,
            // and a successful login writes the login and password into csb.
            if (ApplicationsSettings.AppSettings().Descendants("usesqlauth").Any(x => x.Value == "true") && !Login(csb))
                return;

            // Текущий пользователь - по логину соединения (как AutoFrame в оболочке)
            UsersEntity CurrentUser = new UsersEntity();
            // The user is looked up by the connection's login, after any login dialog has changed
            // it.
            try
            {
                CurrentUser.Login.SqlValue = csb.UserID;
                new SQLDataClass(csb.ConnectionString).FetchUserByLogin(ref CurrentUser);
            }
            catch (SqlException e)
            {
                // A SQL error during lookup shows its message and ends the program; other
                // exceptions are not caught here.
                MessageBox.Show(e.Message, "Ошибки входа");
                return;
            }
            Application.Run(new MainFrame(csb.ConnectionString, CurrentUser));
        }

        /// <summary>
        /// Вход в программу: логин и пароль, заполненные из строки соединения.
        /// </summary>
        static bool Login(SqlConnectionStringBuilder csb)
        {
            // Both fields start from the connection string's current login and password.
            TextBox iLogin = new TextBox() { Text = csb.UserID, Bounds = new Rectangle(100, 12, 180, 20) };
            TextBox iPassword = new TextBox() { Text = csb.Password, Bounds = new Rectangle(100, 38, 180, 20), UseSystemPasswordChar = true };
            Button btnOk = new Button() { Text = "Вход", DialogResult = DialogResult.OK, Bounds = new Rectangle(124, 68, 75, 23) };
            Button btnCancel = new Button() { Text = "Отмена", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(205, 68, 75, 23) };
            using (Form f = new Form()
            {
                Text = "Вход в программу",
                ClientSize = new Size(292, 103),
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                MaximizeBox = false,
                MinimizeBox = false,
                AcceptButton = btnOk,
                CancelButton = btnCancel
            })
            {
                f.Controls.AddRange(new Control[] {
                    new Label() { Text = "Пользователь", Location = new Point(12, 15), AutoSize = true }, iLogin,
                    new Label() { Text = "Пароль", Location = new Point(12, 41), AutoSize = true }, iPassword,
                    btnOk, btnCancel });
                if (f.ShowDialog() != DialogResult.OK)
                    return false;
                // csb is changed only on OK.
                csb.UserID = iLogin.Text;
                csb.Password = iPassword.Text;
                return true;
            }
        }
    }
}
