/*
 * Wraps a byte array as a Binary database parameter whose reported Size is maxLength. A positive
 * maxLength from a constructor makes the parameter fixed-length: ToClientType then rejects longer
 * arrays, while FixedLengthValue pads shorter ones with zeros through MakeFixedSize. With no
 * positive limit, ToClientType records each converted array's length in maxLength, so Size follows
 * the last value converted. Serialization writes maxLength, value and isFixedLength under names
 * that the deserialization constructor reads back.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Welvovel.Core.Data {
	/// <summary>
	/// Тип поля Binary в базе
	/// </summary>
	[Serializable]
	public class TBinary : TBaseParameter {
		/// <summary>Максимальная длина данных</summary>
		protected int maxLength;
    /// <summary>
    /// maxLength Valid 
    /// </summary>
		protected bool isFixedLength;

    /// <summary>
    /// Размер данных в скуле
    /// </summary>
    public override int Size { get { return maxLength; } }
    public override int Scale {get {return 0;}}
    public override int Precision {get {return 0;}}
    public override DbType DbType { get {return DbType.Binary;}}
		/// <summary>
		/// Максимальная длина данных
		/// </summary>
		public int MaxLength {
			get {
				return maxLength; 
			}
		}

		/// <summary>создает экземпляр</summary>
		public TBinary() : this(-1) {
		}

		/// <summary>создает экземпляр</summary>
		public TBinary(int maxLength) {
			this.maxLength = maxLength;
      // The default constructor passes -1, and TBinary(byte[]) passes the array's length, so an
      // empty array gives 0 and the parameter stays variable-length.
      this.isFixedLength = this.maxLength > 0;
		}

		/// <summary>создает экземпляр</summary>
		public TBinary(byte[] array) : this(array.Length, array) {
		}

		/// <summary>создает экземпляр</summary>
		public TBinary(int maxLength, byte[] array) : this(maxLength) {
			Value = array;
		}

		/// <summary>Конструктор для десериализации</summary>
		protected TBinary(SerializationInfo info, StreamingContext context) : base(info, context) {
			// These keys must match the names written in GetObjectData below.
			maxLength = info.GetInt32("maxLength");
      value = info.GetValue("value", typeof(byte[])) as byte[];
      isFixedLength = info.GetBoolean("isFixedLength");
		}
		/// <summary>Сериализация</summary>
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			info.AddValue("maxLength", maxLength);
      info.AddValue("value", value, typeof(byte[]));
      info.AddValue("isFixedLength", isFixedLength);
		}

		/// <summary>Получить/установить значение</summary>
		public new object Value {
			get {
				return GetClientValue();
			}
			set {
        SetClientValue(value);
			}
		}
		/// <summary>Получить/установить значение</summary>
		public byte[] SqlValue {
			get {
				return (byte[])GetSqlValue();
			}
			set {
        SetSqlValue(value);
			}
		}

    public byte[] FixedLengthValue {
      get {
        // Pads the stored array to maxLength on read. The stored value itself is left unchanged.
        return MakeFixedSize((byte[])GetClientValue());
      }
      set {
        SetClientValue(MakeFixedSize(value));
      }
    }


    /// <summary>
    /// Returns the stored array as it is, with no padding.
    /// </summary>
    public byte[] VarLengthValue {
      get {
        return (byte[])GetClientValue();
      }
      set {
        SetClientValue(value);
      }
    }


    /// <summary>
    /// Builds a copy at least maxLength long. For example, with maxLength 8 and a 3-byte input, the
    /// result is 8 bytes: 3 copied and 5 zero. With an input longer than maxLength, or with
    /// maxLength -1, the copy is exactly input-length, so nothing is truncated.
    /// </summary>
    protected byte[] MakeFixedSize(byte[] val) {
      if (null == val)
        return null;

      int pernentLength = maxLength; 
      if (pernentLength < val.Length) {
        pernentLength = val.Length;
      }

      byte[] trg = new byte[pernentLength];
      trg.Initialize();
      val.CopyTo(trg, 0);
      return trg;
    }
    ///<summary>сравнивает пришедшее с этим значение</summary>
    ///<param name="value">значение</param>
    ///<returns>true если равно</returns>
    protected override bool IsValueEqual(object value) {
      byte[] val1 = (byte[])value;
      byte[] val2 = (byte[])(this.value);

      // Arrays of different lengths are unequal. Arrays of the same length are compared byte by
      // byte, and the first difference returns false.
      if (val1.Length != val2.Length)
        return false;

      for (int i = 0; i < val2.Length; i++) {
        if (val1[i] != val2[i])
          return false;
      }
      return true;
    }

    /// <summary>привести к правильному типу</summary>
    protected override object ToClientType(IFormatProvider formatProvider, object value) {
      byte[] val = (byte[])Convert.ChangeType(value, typeof(byte[]), formatProvider);
      // Only fixed-length parameters enforce the limit. For example, with maxLength 4, a 5-byte
      // array throws.
      if (isFixedLength && val.Length > MaxLength) {
          throw new IndexOutOfRangeException
                  (String.Format("Invalid byte[] length: {0} for {1}", val.Length, MaxLength));
      }
      // A variable-length parameter adopts the incoming length. For example, starting at -1, a
      // 5-byte array sets maxLength to 5 and a later 10-byte array sets it to 10.
      if (!isFixedLength)
        maxLength = val.Length;
      return val;
    }

    /// <summary>Делает (на себя) копию переданного параметра</summary>
	 /// <param name="value">параметр</param>
	 public void Load(TBinary value) {
    base.Load(value);
	 }
	 /// <summary>Делает (на себя) копию переданного параметра</summary>
	 /// <param name="value">параметр</param>
   [Obsolete("Только TBinary тип разрешен")]
	 public new void Load(TBaseParameter value) {
    // The new keyword hides the base Load(TBaseParameter), and Obsolete makes the compiler warn on
    // calls that pass a parameter not statically typed as TBinary.
    base.Load(value);
	 }
	}
}
