using System;
using System.Collections.Generic;

namespace Welvovel.Core.Interfaces
{
    /// <summary>
    /// интерфейс главного фрейма приложения
    /// </summary>
    public interface IApplicationMainFrame
    {
        /// <summary>
        /// список запущенных приложений
        /// - текст заголовка окна, 
        /// - ссылка на объект окна
        /// </summary>
        /// <returns></returns>
        Dictionary<string, Object> StartedAppList();
    }
}
