using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Тип параметра "Длинная строка", <see cref="Welvovel.Core.Data.TString" />.
	/// </summary>
	[System.Serializable]
	public class TFullString : TString
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TFullString" />.
		/// </summary>
		public TFullString() : base(TFullStringLength)
		{
		}
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TFullString" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TFullString(string value) : base(TFullStringLength, value)
		{
		}

        /// <summary>
        /// Конструктор класса <see cref="Welvovel.Core.Data.TFullString" />.
        /// </summary>
        /// <param name="info">Данные для постороения объекта десериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected TFullString(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        public void Load(TFullString value)
		{
			((TBaseParameter)this).Load(value);
		}

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        [System.Obsolete("Только TFullString тип разрешен")]
        public new void Load(TBaseParameter value)
        {
            // This still forwards any TBaseParameter to the base Load. Obsolete without the error
            // flag only warns at compile time. Because the method hides rather than overrides,
            // callers holding a base-typed reference bypass it and never see the warning.
            base.Load(value);
        }

        /// <summary>
		/// Длина полей, <see cref="Welvovel.Core.Data.TFullString" />.
		/// </summary>
		public static readonly int TFullStringLength = int.MaxValue;
	}
}
