using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
  /// <summary>
  /// Тип поля Decimal(28,2) в базе
  /// </summary>
  [Serializable]
  public class TMoney : TBaseParameter {

    /// <summary>
    /// Built from all-ones 96-bit parts with scale 0, giving a decimal of the largest possible
    /// magnitude.
    /// </summary>
    public static readonly decimal MinMoney = new decimal(-1, -1, -1, true, (byte) 0);
    public static readonly decimal MaxMoney = new decimal(-1, -1, -1, false, (byte) 0);
    /// <summary>
    /// The range used by ToClientType is the full range of decimal.
    /// </summary>
    public const decimal MinValue = decimal.MinValue;
    public const decimal MaxValue = decimal.MaxValue;

    /// <summary>Маска по умолчанию</summary>
    public const string DefaultMask = "-N28,2";
    /// <summary>
    /// Shared formatter for the default money mask.
    /// </summary>
    private static DataFormatter defaultFormatter = new DataFormatter(DefaultMask);
    public override int Size { get { return 0; } }
    public override int Scale {get {return 0;}}
    public override int Precision {get {return 0;}}
    /// <summary>
    /// Size, scale and precision are left at 0 for this decimal type.
    /// </summary>
    public override DbType DbType { get { return DbType.Decimal; } }
    /// <summary>создает экземпляр</summary>
    public TMoney() : base() {
    }
    /// <summary>создает экземпляр</summary>
    /// <param name="value">значение</param>
    public TMoney(decimal value) : base() {
      Value = value;
    }
    /// <summary>Конструктор для десериализации</summary>
    protected TMoney(SerializationInfo info, StreamingContext context) : base(info,context){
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
      // Decimal equality ignores scale, so 1.0 and 1.00 compare equal.
      return ((decimal)value == (decimal)this.value);
    }
    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value){
      // Input that does not fit in decimal makes ChangeType throw an OverflowException first.
      decimal dec = (decimal)Convert.ChangeType(value, typeof(decimal), formatProvider);
      if (dec < MinValue || dec > MaxValue) {
        throw new ArgumentOutOfRangeException(null, string.Format("Значение выходит за границы диапазона денежных сумм. Возможные значения от {0} до {1}.", MinValue, MaxValue));
      }
      return dec;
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
    public void Load(TMoney value) {
      // The typed overload lets callers copy from another TMoney without the obsolete warning.
      base.Load(value);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    [Obsolete("Только TMoney тип разрешен")]
    public new void Load(TBaseParameter value) {
      base.Load(value);
    }
  }
}
