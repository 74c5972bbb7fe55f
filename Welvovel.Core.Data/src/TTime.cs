using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
	/// <summary>
	/// Тип поля Time в базе
	/// </summary>
	[Serializable]
	public class TTime : TBaseParameter {
    /// <summary>Маска по умолчанию</summary>
    public const string DefaultMask = "T";
    /// <summary>
    /// Shared formatter for the default time mask.
    /// </summary>
    private static DataFormatter defaultFormatter = new DataFormatter(DefaultMask);

		public override int Size { get { return 4; } }
    public override int Scale {get {return 0;}}
    public override int Precision {get {return 0;}}
    /// <summary>
    /// The time is stored as an Int32 count of seconds since midnight.
    /// </summary>
    public override DbType DbType { get {return DbType.Int32;}}

		///<summary>создает экземпляр</summary>
		public TTime() {
		}
		/// <summary>создает экземпляр</summary>
		/// <param name="date">дата</param>
		public TTime(DateTime date) {
			Value = date;
		}
		/// <summary>Конструктор для десериализации</summary>
		protected TTime(SerializationInfo info, StreamingContext context) : base(info, context) {
      object val = info.GetValue("value", typeof(int));
      if(val != null) {
        // SqlValue is set rather than the field, so the seconds count is turned back into a
        // DateTime.
        SqlValue = (int)val;
      }
		}
		/// <summary>Сериализация</summary>
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			if (value == null)
				info.AddValue("value", value);
			else
				info.AddValue("value", SqlValue);
		}

		/// <summary>Получить/установить значение</summary>
		public new DateTime Value {
			get {
				return (DateTime)GetClientValue();
			}
			set {
				SetClientValue(value);
			}
		}

		/// <summary>Получить/установить значение</summary>
		public int SqlValue {
			get {
				return (int)GetSqlValue();
			}
			set {
				SetSqlValue(value);
			}
		}

    /// <summary>
    /// Returns null instead of throwing when no value is set.
    /// </summary>
    public DateTime? NullableValue {
      get {
        if (!IsValue)
          return null;
        return (DateTime?)ValueObj;
      }
      set {
        ValueObj = value;
      }
    }

    /// <summary>
    /// Returns null instead of throwing when no value is set.
    /// </summary>
    public int? NullableSqlValue {
      get {
        if (!IsValue)
          return null;
        return (int?)SqlValueObj;
      }
      set {
        SqlValueObj = value;
      }
    }


		/// <summary>сравнивает пришедшее с этим значение</summary>
		/// <param name="value">значение</param>
		/// <returns>true если равно</returns>
		protected override bool IsValueEqual(object value) {
			// Compares the full DateTime, so the same time on different dates is not equal.
			return ((DateTime)this.value == (DateTime)value);
		}

    protected override object ClientToSql(object value) {
      // Only the time of day is kept and fractions of a second are cut off. Example: 13:05:30.7
      // gives 47130.
      return (int)((DateTime)value).TimeOfDay.TotalSeconds;
    }

    protected override object SqlToClient(IFormatProvider formatProvider,  object value) {
      // The result falls on the minimum date (year 1, January 1), so only its time part has
      // meaning. A count of 86400 or more runs into the following days.
      return default(DateTime).AddSeconds(Convert.ToInt32(value, formatProvider));
    }

    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value){
      // String input is parsed with the given format provider.
      return Convert.ChangeType(value, typeof(DateTime), formatProvider);
    }

    /// <summary>возвращает форматер для заданной маски</summary>
    /// <param name="format">маска</param>
    protected override DataFormatter GetFormatter(string format) {
      // A null mask or the default mask returns the cached formatter.
      if ((format == null) || (DefaultMask == format))
        return defaultFormatter;
      
      return base.GetFormatter(format);
    }

    /// <summary>Возвращает маску по умолчанию для данного представления поля</summary>
    protected override string GetDefaultMask() {
      return DefaultMask;
    }

    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    public void Load(TTime value) {
      // The typed overload lets callers copy from another TTime without the obsolete warning.
      base.Load(value);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    [Obsolete("Can load only TTime types")]
    public new void Load(TBaseParameter value) {
      base.Load(value);
    }
	}
}
