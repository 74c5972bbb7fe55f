using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Тип параметра "Средняя строка", <see cref="Welvovel.Core.Data.TString" />.
	/// </summary>
	[System.Serializable]
	public class TMiddleString : TString
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TMiddleString" />.
		/// </summary>
		public TMiddleString()
			: base(TMiddleLength)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TMiddleString" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TMiddleString(string value)
			: base(TMiddleLength, value)
		{
		}

        /// <summary>
        /// Конструктор класса <see cref="Welvovel.Core.Data.TMiddleString" />.
        /// </summary>
        /// <param name="info">Данные для постороения объекта десериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected TMiddleString(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        public void Load(TMiddleString value)
		{
			((TBaseParameter)this).Load(value);
		}

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        [System.Obsolete("Только TMiddleString тип разрешен")]
        public new void Load(TBaseParameter value)
        {
            // The Obsolete attribute here is only a compiler warning, so any TBaseParameter is
            // still passed on to the base Load. Since new hides the base method, calls made
            // through a base-typed reference skip this one entirely.
            base.Load(value);
        }

        /// <summary>
		/// Длина полей, <see cref="Welvovel.Core.Data.TMiddleString" />.
		/// </summary>
		public static readonly int TMiddleLength = 50;
	}
}
