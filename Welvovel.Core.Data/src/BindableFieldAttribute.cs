using System;

namespace Welvovel.Core.Data
{
    /// <summary>
    /// Атрибут для обозначения полей(свойств) класса доступных для связывания.
    /// Необходим для связывания полей(свойств) с помощью таких компонентов как DataGridView, TextBox и т.д.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BindableFieldAttribute : Attribute
    {
        /// <summary>
        /// Marker only: the attribute carries no data, its presence on a property is what matters.
        /// </summary>
        public BindableFieldAttribute()
		{
		}
    }
}
