using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
	/// <summary>
	/// Тип поля Date в базе
	/// </summary>
	[Serializable]
	public class TDate : TBaseParameter {
    /// <summary>Маска по умолчанию</summary>
    public const string DefaultMask = "D10";
    /// <summary>
    /// Shared formatter for the default date mask.
    /// </summary>
    private static DataFormatter defaultFormatter = new DataFormatter(DefaultMask);

    /// <summary>
    /// Day zero of the stored integer form; the stored value is a whole day count from this date.
    /// </summary>
    public static readonly DateTime BASE_DATE = new DateTime(1900, 1, 1);
    /// <summary>
    /// Upper limit for stored day counts; SqlToClient clamps larger counts to this value.
    /// </summary>
    public const int MAX_SQL_VALUE = 2958463;

    public override int Size { get { return 4; } }
    public override int Scale {get {return 0;}}
    public override int Precision {get {return 0;}}
    /// <summary>
    /// Dates go to the database as Int32 day counts, not as a date type, so Size is 4.
    /// </summary>
    public override DbType DbType { get { return DbType.Int32; } }

		///<summary>создает экземпляр</summary>
		public TDate() {
		}
		/// <summary>создает экземпляр</summary>
		/// <param name="date">дата</param>
		public TDate(DateTime date) {
			Value = date;
		}
		/// <summary>Конструктор для десериализации</summary>
		protected TDate(SerializationInfo info, StreamingContext context) : base(info, context) {
			object val = info.GetValue("value", typeof(int));
			// SqlValue is set rather than the field, so the stored day count is turned back into a
			// DateTime by SqlToClient.
			if (val != null)	SqlValue = (int)val;
		}
		/// <summary>Сериализация</summary>
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			if (value == null)
				info.AddValue("value", value);
			else
				info.AddValue("value", SqlValue);
		}

    /// <summary>
    /// The time of day is dropped by taking whole days. Example: 1900-01-11 gives 10; a date before
    /// 1900-01-01 gives a negative count.
    /// </summary>
    public static int ClientToSql(DateTime value) {
      return (value - BASE_DATE).Days;
    }

    public static DateTime SqlToClient(int value) {
      // Only the upper end is clamped; a negative count gives a date before 1900-01-01.
      return BASE_DATE.AddDays(Math.Min(value, MAX_SQL_VALUE));
    }

		/// <summary>Получить/установить значение</summary>
		public DateTime Value {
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
		/// <summary>сравнивает пришедшее с этим значение</summary>
		/// <param name="value">значение</param>
		/// <returns>true если равно</returns>
		protected override bool IsValueEqual(object value) {
			// Compares full DateTime values, so two dates on the same day but with different times
			// are not equal.
			return ((DateTime)this.value == (DateTime)value);
		}

  protected override object ClientToSql(object value) {
    // Converts without a format provider, so string input is parsed with the current culture.
    return ClientToSql((DateTime)Convert.ChangeType(value, typeof(DateTime)));
  }

  protected override object SqlToClient(IFormatProvider formatProvider,  object value) {
    return SqlToClient((int)Convert.ChangeType(value, typeof(int), formatProvider));
  }


    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value){
      return Convert.ChangeType(value, typeof(DateTime), formatProvider);
    }

    /// <summary>возвращает форматер для заданной маски</summary>
    /// <param name="format">маска</param>
    protected override DataFormatter GetFormatter(string format) {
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
    public void Load(TDate value) {
      base.Load(value);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    [Obsolete("Только TDate тип разрешен")]
    public new void Load(TBaseParameter value) {
      base.Load(value);
    }

	}
}
