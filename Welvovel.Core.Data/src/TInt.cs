using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
  /// <summary>
  /// Тип поля Int32 в базе
  /// </summary>
  [Serializable]
  public class TInt : TBaseParameter {
    /// <summary>Маска по умолчанию</summary>
    public const string DefaultMask = "-<<<<<<<<<#";
    /// <summary>
    /// Shared formatter for the default integer mask.
    /// </summary>
    private static DataFormatter defaultFormatter = new DataFormatter(DefaultMask);
    public override int Size { get { return 4; } }
    public override int Scale {get {return 0;}}
    public override int Precision {get {return 0;}}
    /// <summary>
    /// Four bytes for Int32; scale and precision apply only to decimal types.
    /// </summary>
    public override DbType DbType { get { return DbType.Int32; } }
    /// <summary>создает экземпляр</summary>
    public TInt() : base() {
    }
    /// <summary>создает экземпляр</summary>
    /// <param name="value">значение</param>
    public TInt(int value) : base() {
      Value = value;
    }
    /// <summary>Конструктор для десериализации</summary>
    protected TInt(SerializationInfo info, StreamingContext context) : base(info,context){
      // The stored entry may be null, so the raw field is set without a cast.
      value = info.GetValue("value", typeof(int));
    }
    /// <summary>Сериализация</summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
      // Null is written as null so that an empty parameter stays empty after a round trip.
      if (value == null)
        info.AddValue("value", value);
      else
        info.AddValue("value", (int)value);
    }
    /// <summary>Получить/установить значение</summary>
    public int Value {
      get {
        // The cast throws when no value is set, because null cannot be unboxed to int.
        return (int)GetClientValue();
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
      // Both values are unboxed as int, so neither side may be null.
      return ((int)value == (int)this.value);
    }
    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value){
      // A value outside the Int32 range makes ChangeType throw an OverflowException.
      return Convert.ChangeType(value, typeof(int), formatProvider);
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
    public void Load(TInt value) {
      // The typed overload lets callers copy from another TInt without the obsolete warning.
      base.Load(value);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    [Obsolete("Только TInt тип разрешен")]
    public new void Load(TBaseParameter value) {
      base.Load(value);
    }
  }
}
