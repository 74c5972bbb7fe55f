using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
	/// <summary>
	/// Тип поля строка AnsiString в базе
	/// </summary>
	[Serializable]
	public class TString : TBaseParameter {
		/// <summary>Максимальная длина строки</summary>
		protected int maxLength;

    /// <summary>
    /// Size reports maxLength, which is -1 when there is no length limit.
    /// </summary>
    public override int Size { get { return maxLength; } }
    public override int Scale {get {return 0;}}
    public override int Precision {get {return 0;}}
    /// <summary>
    /// AnsiString sends the text as non-Unicode characters.
    /// </summary>
    public override DbType DbType { get { return DbType.AnsiString; } }


		/// <summary>
		/// конструктор по умолчанию
		/// </summary>
		public TString() : this(-1) {
		}

		/// <summary>
		/// конструктор по умолчанию
		/// </summary>
		/// <param name="value">значение</param>
		public TString(string value) : this(-1, value) {
		}

		/// <summary>
		/// конструктор по умолчанию
		/// </summary>
		/// <param name="maxLength">максимальная длина</param>
		public TString(int maxLength) {
			// -1 means no length check in ToClientType.
			this.maxLength = maxLength;
		}

		/// <summary>
		/// конструктор по умолчанию
		/// </summary>
		/// <param name="maxLength">максимальная длина</param>
		/// <param name="value">значение</param>
		public TString(int maxLength, string value) {
			this.maxLength = maxLength;
			// Assigning through Value trims and checks the length, so an overlong string throws
			// here.
			Value = value;
		}

		/// <summary>Конструктор для десериализации</summary>
		protected TString(SerializationInfo info, StreamingContext context) : base(info, context) {
			maxLength = info.GetInt32("maxLength");
			value = info.GetString("value");
		}
		/// <summary>Сериализация</summary>
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			info.AddValue("maxLength", maxLength);
			// The "as" cast stores null for an empty value.
			info.AddValue("value", value as string);
		}

		/// <summary>Получить/установить значение</summary>
		public string Value {
			get {
				return (string)GetClientValue();
			}
			set {
				SetClientValue(value);
			}
		}
		/// <summary>Получить/установить значение</summary>
		public string SqlValue {
			get {
				return (string)GetSqlValue();
			}
			set {
				SetSqlValue(value);
			}
		}

		/// <summary>сравнивает пришедшее с этим значение</summary>
		/// <param name="value">значение</param>
		/// <returns>true если равно</returns>
		protected override bool IsValueEqual(object value) {
			// Ordinal string equality; trailing spaces are already removed when a value is set.
			return ((string)value == (string)this.value);
		}

    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value) {
      // Trailing spaces are trimmed before the length check, so "ab  " passes a limit of 2.
      string val = ((string)Convert.ChangeType(value, typeof(string), formatProvider)).TrimEnd(' ');
      // A maxLength of -1 or less turns the check off; zero allows only an empty string after
      // trimming.
      if ((maxLength > -1) && (val.Length > maxLength)) {
        throw new IndexOutOfRangeException
                (String.Format("Invalid string length: {0} for {1}", val.Length, maxLength));
      }
      return val;
    }

    /// <summary>Делает (на себя) копию переданного параметра</summary>
		/// <param name="value">параметр</param>
		public void Load(TString value) {
      // The typed overload lets callers copy from another TString without the obsolete warning.
      base.Load(value);
		}
		/// <summary>Делает (на себя) копию переданного параметра</summary>
		/// <param name="value">параметр</param>
    [Obsolete("Только TString тип разрешен")]
		public new void Load(TBaseParameter value) {
      base.Load(value);
		}
	}
}
