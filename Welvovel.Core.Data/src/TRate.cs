using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
  /// <summary>
  /// Тип поля Decimal(25,10) в базе
  /// </summary>
  [Serializable]
  public class TRate : TBaseParameter {
    /// <summary>Максимально допустимый курс</summary>
    public static readonly decimal SCMaxCRate = 1000000000000000.00m;
    /// <summary>Маска по умолчанию</summary>
    public const string  DefaultMask = "N25,10";
    /// <summary>
    /// Shared formatter for the default rate mask.
    /// </summary>
    private static DataFormatter defaultFormatter = new DataFormatter(DefaultMask);
    public override int Size { get { return 0; } }
    /// <summary>
    /// Scale 10 and precision 25 give 15 digits before the decimal point and 10 after it.
    /// </summary>
    public override int Scale { get { return 10; } }
    public override int Precision { get { return 25; } }
    public override DbType DbType { get { return DbType.Decimal; } }
    /// <summary>создает экземпляр</summary>
    public TRate() : base() {
    }
    /// <summary>создает экземпляр</summary>
    /// <param name="value">значение</param>
    public TRate(decimal value) : base() {
      // Assigning through Value runs the conversion in the base class.
      Value = value;
    }
    /// <summary>Конструктор для десериализации</summary>
    protected TRate(SerializationInfo info, StreamingContext context) : base(info,context){
      // The stored entry may be null, so the raw field is set without a cast.
      value = info.GetValue("value", typeof(decimal));
    }
    /// <summary>Сериализация</summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
      // Null is written as null so that an empty parameter stays empty after a round trip.
      if (value == null)
        info.AddValue("value", value);
      else
        info.AddValue("value", (decimal)value);
    }
    /// <summary>Получить/установить значение</summary>
    public decimal Value {
      get {
        return (decimal)GetClientValue();
      }
      set {
        SetClientValue(value);
      }
    }
    /// <summary>Получить/установить значение</summary>
    public decimal SqlValue {
      get {
        return (decimal)GetSqlValue();
      }
      set {
        SetSqlValue(value);
      }
    }
    /// <summary>сравнивает пришедшее с этим значение</summary>
    /// <param name="value">значение</param>
    /// <returns>true если равно</returns>
    protected override bool IsValueEqual(object value) {
      // Decimal equality ignores trailing zeros in the scale.
      return ((decimal)value == (decimal)this.value);
    }
    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value){
      // Only the type is converted here; SCMaxCRate is not checked against the value.
      return Convert.ChangeType(value, typeof(decimal), formatProvider);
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
    public void Load(TRate value) {
      // The typed overload lets callers copy from another TRate without the obsolete warning.
      base.Load(value);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    [Obsolete("Can load only TCRate types")]
    public new void Load(TBaseParameter value) {
      base.Load(value);
    }
  }
}
