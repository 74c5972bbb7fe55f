using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Класс параметра "Флаг", <see cref="Welvovel.Core.Data.TInt" />.
	/// </summary>
	[System.Serializable]
	public class TFlag : TInt
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TFlag" />.
		/// </summary>
		public TFlag()
		{
		}
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TFlag" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TFlag(int value)
		{
			Value = value;
		}
		/// <summary>
		/// Индексатор.
		/// </summary>
		public bool this[uint mask]
		{
			get
			{
				// True only when every bit of the mask is set. A multi-bit mask therefore means
				// "all of these", and a zero mask is always true.
				return (Value & mask) == mask;
			}
			set
			{
				// Sets or clears all bits of the mask together. The cast keeps the bit pattern, so
				// a mask with the top bit set maps to the sign bit of Value.
				if (value) Value |= (int)mask;
				else Value &= ~(int)mask;
			}
		}

        /// <summary>
        /// Конструктор класса <see cref="Welvovel.Core.Data.TFlag" />.
        /// </summary>
        /// <param name="info">Данные для постороения объекта десериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected TFlag(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        public void Load(TFlag value)
		{
			((TBaseParameter)this).Load(value);
		}

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        [System.Obsolete("Только TFlag тип разрешен")]
        public new void Load(TBaseParameter value)
        {
            // This still forwards any TBaseParameter to the base Load. The Obsolete attribute only
            // produces a compile-time warning, and code holding the object through a base-typed
            // reference calls the base method without passing through here.
            base.Load(value);
        }
	}
}
