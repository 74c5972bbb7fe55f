using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
  /// <summary>
  /// Тип поля Int64 в базе
  /// </summary>
  [Serializable]
  public class TBigInt : TBaseParameter {
    /// <summary>Маска по умолчанию</summary>
    public const string DefaultMask = "-<<<<<<<<<<<<<<<<<<#";
    /// <summary>
    /// Shared formatter for the default mask, so the common case does not build a new formatter on
    /// each call.
    /// </summary>
    private static DataFormatter defaultFormatter = new DataFormatter(DefaultMask);
    public override int Size { get { return 8; } }
    public override int Scale {get {return 0;}}
    public override int Precision {get {return 0;}}
    /// <summary>
    /// Size 8 matches the eight bytes of a 64-bit integer; scale and precision stay 0 because only
    /// decimal types use them.
    /// </summary>
    public override DbType DbType { get { return DbType.Int64; } }
    /// <summary>создает экземпляр</summary>
    public TBigInt(): base(){}
    /// <summary>создает экземпляр</summary>
    /// <param name="value">значение</param>
    public TBigInt(long value): base(){
      Value = value;
    }

    /// <summary>Конструктор для десериализации</summary>
    protected TBigInt(SerializationInfo info, StreamingContext context) : base(info,context){
      // The stored entry may hold null as well as a long, so the raw field is set directly and no
      // cast is done here.
      value = info.GetValue("value", typeof (long));
    }
    /// <summary>Сериализация</summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
      // A null value is written as null, not cast, so that the deserializing constructor can bring
      // back an empty parameter.
      if (value == null)
        info.AddValue("value", value);
      else
        info.AddValue("value", (long)value);
    }

    /// <summary>Получить/установить значение</summary>
    public long Value {
      get {
        // The cast fails when the parameter holds no value, because null cannot be unboxed to
        // long.
        return (long)GetClientValue();
      }
      set {
        SetClientValue(value);
      }
    }
    /// <summary>Получить/установить значение</summary>
    public long SqlValue{
      get {
        return (long)GetSqlValue();
      }
      set {
        SetSqlValue(value);
      }
    }

    /// <summary>сравнивает пришедшее с этим значение</summary>
    /// <param name="value">значение</param>
    /// <returns>true если равно</returns>
    protected override bool IsValueEqual(object value) {
      // Both sides are unboxed as long, so the base class must call this only when neither value
      // is null.
      return ((long)value == (long)this.value);
    }

    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value){
      // Strings are parsed with the given format provider; a value outside the long range makes
      // ChangeType throw an OverflowException.
      return Convert.ChangeType(value, typeof(long), formatProvider);
    }

    /// <summary>возвращает форматер для заданной маски</summary>
    /// <param name="format">маска</param>
    protected override DataFormatter GetFormatter(string format) {
      // A null mask or the default mask returns the cached formatter; any other mask goes to the
      // base class.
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
    public void Load(TBigInt value) {
      // The typed overload lets callers copy from another TBigInt without hitting the obsolete
      // untyped overload below.
      base.Load(value);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    [Obsolete("Только TBigInt тип разрешен")]
    public new void Load(TBaseParameter value) {
      // Kept only so that calls with a plain TBaseParameter still compile, with a warning.
      base.Load(value);
    }
    
  }
}
