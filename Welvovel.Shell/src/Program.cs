using System;
using System.IO;
using System.Windows.Forms;

namespace Welvovel.Shell
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Все файлы оболочки (настройки, меню, ресурсы, избранное) читаются из текущего каталога.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            MainForm form = new MainForm();
            // Конструктор закрывает форму при ошибке загрузки.
            if (!form.IsDisposed)
                Application.Run(form);
        }
    }
}
