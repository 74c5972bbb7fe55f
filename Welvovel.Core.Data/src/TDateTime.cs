/*
 * Holds a DateTime database parameter, reporting zero Size, Scale and Precision. A null value is
 * serialized as an IsNull flag. Any other value is serialized as separate year, month, day, hour,
 * minute, second and millisecond entries. Deserialization rebuilds the value from those entries,
 * and if anything fails it falls back to reading a single "value" entry. Rebuilding from
 * components keeps only millisecond precision and gives a DateTime with Unspecified kind.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
  /// <summary>
  /// Тип поля DateTime в базе
  /// </summary>
  [Serializable]
  public class TDateTime : TBaseParameter {
    public override int Size { get { return 0; } }
    public override int Scale { get { return 0; } }
    public override int Precision { get { return 0; } }
    public override DbType DbType { get { return DbType.DateTime; } }
    /// <summary>create user parameter</summary>
    public TDateTime()
      : base() {
    }
    /// <summary>create user parameter</summary>
    /// <param name="dateTime">дата</param>
    public TDateTime(DateTime dateTime)
      : base() {
      Value = dateTime;
    }
    /// <summary>Конструктор для десериализации</summary>
    protected TDateTime(SerializationInfo info, StreamingContext context) : base(info, context) {
      try {
        // Data stored in the single "value" layout has no IsNull entry, so GetValue throws here
        // and control moves to the catch block.
        bool isDateTimeNull = (bool)info.GetValue("IsNull", typeof (bool));
        if (isDateTimeNull)
          value = null;
        else {
          short Y = (short)info.GetValue("Y", typeof (short));
          byte M = (byte)info.GetValue("M", typeof (byte));
          byte D = (byte)info.GetValue("D", typeof (byte));
          byte H = (byte)info.GetValue("H", typeof (byte));
          byte Min = (byte)info.GetValue("Min", typeof (byte));
          byte S = (byte)info.GetValue("S", typeof (byte));
          short MS = (short)info.GetValue("MS", typeof (short));
          // Sub-millisecond ticks are not stored, so a time of 10:15:30.1234567 comes back as
          // 10:15:30.123.
          value = new DateTime(Y, M, D, H, Min, S, MS);
        }
      }catch{
        // Any exception in the component path lands here, including a missing key or a failed
        // cast, and the value is then read as one DateTime.
        value = info.GetValue("value", typeof (DateTime));
      }
    }
    /// <summary>Сериализация</summary>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
      if (value == null) {
        info.AddValue("IsNull", true);
      }else{
        DateTime v = (DateTime)value;
        info.AddValue("IsNull", false);
        // Each component fits its stored type: the year is at most 9999 for a short, the month,
        // day, hour, minute and second fit a byte, and milliseconds are at most 999.
        info.AddValue("Y", (short)v.Year);
        info.AddValue("M", (byte)v.Month);
        info.AddValue("D", (byte)v.Day);
        info.AddValue("H", (byte)v.Hour);
        info.AddValue("Min", (byte)v.Minute);
        info.AddValue("S", (byte)v.Second);
        info.AddValue("MS",(short)v.Millisecond);
      }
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
    public DateTime SqlValue {
      get {
        return (DateTime)GetSqlValue();
      }
      set {
        SetSqlValue(value);
      }
    }
    /// <summary>сравнивает пришедшее с этим значение</summary>
    /// <param name="value">значение</param>
    /// <returns>true если равно</returns>
    protected override bool IsValueEqual(object value) {
      // DateTime equality compares ticks only, so two values differing only in Kind count as
      // equal.
      return ((DateTime)value == (DateTime)this.value);
    }
    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value){
      return Convert.ChangeType(value, typeof(DateTime), formatProvider);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    public void Load(TDateTime value) {
      base.Load(value);
    }
    /// <summary>Делает (на себя) копию переданного параметра</summary>
    /// <param name="value">параметр</param>
    [Obsolete("Только TDateTime тип разрешен")]
    public new void Load(TBaseParameter value) {
      // The new keyword hides the base Load(TBaseParameter), and Obsolete makes the compiler warn
      // on calls that pass a parameter not statically typed as TDateTime.
      base.Load(value);
    }
  }
}
