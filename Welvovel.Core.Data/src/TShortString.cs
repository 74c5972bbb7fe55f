using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Тип параметра "Короткая строка", <see cref="Welvovel.Core.Data.TString" />.
	/// </summary>
	[System.Serializable]
	public class TShortString : TString
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TShortString" />.
		/// </summary>
		public TShortString()
			: base(TShortLength)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TShortString" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TShortString(string value)
			: base(TShortLength, value)
		{
		}

        /// <summary>
        /// Конструктор класса <see cref="Welvovel.Core.Data.TShortString" />.
        /// </summary>
        /// <param name="info">Данные для постороения объекта десериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected TShortString(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        public void Load(TShortString value)
		{
			((TBaseParameter)this).Load(value);
		}

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        [System.Obsolete("Только TShortString тип разрешен")]
        public new void Load(TBaseParameter value)
        {
            // This still forwards any TBaseParameter to the base Load. Obsolete without the error
            // flag only warns at compile time. Because the method hides rather than overrides,
            // callers using a base-typed reference skip it and see no warning.
            base.Load(value);
        }

        /// <summary>
		/// Длина полей, <see cref="Welvovel.Core.Data.TShortString" />.
		/// </summary>
		public static readonly int TShortLength = 10;
	}
}
