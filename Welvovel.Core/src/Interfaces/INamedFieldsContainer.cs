using System;

namespace Welvovel.Core.Interfaces
{
    /// <summary>
    /// Gives access to named TBaseParameter fields. TryGetFieldByName exists alongside
    /// GetFieldByName for lookups that may find nothing.
    /// </summary>
    public interface INamedFieldsContainer
    {
        /// <summary>
        /// Наименования полей
        /// </summary>
        /// <returns></returns>
        String[] GetFieldNames();

        /// <summary>
        /// получить поле по имени
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        TBaseParameter GetFieldByName(String name);

        /// <summary>
        /// Попытаться получить поле по имени
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        TBaseParameter TryGetFieldByName(String name);

        INamedFieldsContainer Clone();
    }
}
