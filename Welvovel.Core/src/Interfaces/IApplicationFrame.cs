using System;
using System.Windows.Forms;
using System.ComponentModel;
using Welvovel.Core.Shell;
using System.Collections;

namespace Welvovel.Core.Interfaces
{
    /// <summary>
    /// стандартный интерфейс фрейма выполняемого приложения
    /// Frame загружается во фрейм - контейнер родительского окна
    /// </summary>
    public interface IApplicationFrame : IComponent, IDisposable
    {
        /// <summary>
        /// первоначальная инициализация, например (регистрация, авторизация...)
        /// </summary>
        void Initialize();

        /// <summary>
        /// стартовый метод приложения
        /// </summary>
        /// <param name="ShellApp">ссылка на контейнер платформы Shell</param>
        /// <param name="VersionFrame">мульти запуск приложения, если пусто - первый запуск </param>
        /// <param name="userInfo">информация о пользователе</param>
        void StartApplication(object ShellApp, string VersionFrame, AppUserInfo userInfo, Hashtable parameters);

        /// <summary>
        /// проверка на возможность закрытия приложения
        /// </summary>
        /// <returns></returns>
        bool CanClose();

        /// <summary>
        /// ссылка на фрейм приложения
        /// </summary>
        Control FrameControl { get; }

        /// <summary>
        /// Флаг сфокусированности приложения
        /// </summary>
        /// <returns></returns>
        bool IsFocused();
    }
}
