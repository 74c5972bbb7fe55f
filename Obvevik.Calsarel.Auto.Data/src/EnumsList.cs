using System;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>Перечисления модуля</summary>
    public static class EnumsList
    {
        /// <summary>Роль пользователя - значения кода IsAdmin в sprUsers</summary>
        public enum RoleType { Operator = 0, Administrator = 1, Buhgalter = 2 }

        /// <summary>Значение поля в элемент перечисления T</summary>
        public static T ValueToEnum<T>(int value) { return (T)Enum.ToObject(typeof(T), value); }
    }

    /// <summary>Как открыт справочник цен: весь, по грузу или по клиенту</summary>
    public enum FreightPriceShowType { Default, Freight, Client }

    /// <summary>Вид процесса</summary>
    public enum ProcessKind { }
}
