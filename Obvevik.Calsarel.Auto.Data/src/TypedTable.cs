using System;
using System.Data;
using System.Reflection;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Основа типизированных таблиц наборов данных: столбцы "Имя:Тип" (без типа - String),
    /// строки создаются типа TRow. Остальные столбцы результата добавляет Fill (MissingSchemaAction.Add).
    /// </summary>
    public class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        public TypedTable() { }

        public TypedTable(string tableName, params string[] columns)
        {
            TableName = tableName;
            foreach (string column in columns)
            {
                string[] part = column.Split(':');
                Columns.Add(part[0], part.Length > 1 ? Type.GetType("System." + part[1]) : typeof(string));
            }
        }

        protected override Type GetRowType() { return typeof(TRow); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (DataRow)Activator.CreateInstance(typeof(TRow),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }
    }

    /// <summary>
    /// Основа типизированных строк: DBNull читается как null (строки) или значение по умолчанию.
    /// </summary>
    public class TypedRow : DataRow
    {
        protected internal TypedRow(DataRowBuilder builder) : base(builder) { }

        protected T Get<T>(string column)
        {
            object value = this[column];
            return value is DBNull ? default(T) : (T)value;
        }
    }
}
