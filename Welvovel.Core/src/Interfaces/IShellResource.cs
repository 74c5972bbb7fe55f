using System.Collections;

namespace Welvovel.Core.Interfaces
{
    /// <summary>
    /// содержит словарь оболочки
    /// </summary>
    public interface IShellResource
    {

        /// <summary>
        /// метод выдачи словаря оболочки
        /// </summary>
        /// <returns>список ресурсов</returns>
        Hashtable ResourceList();
    }

}
