using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Тип параметра "Наименование", <see cref="Welvovel.Core.Data.TString" />.
	/// </summary>
	[System.Serializable]
	public class TName : TString
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TName" />.
		/// </summary>
		public TName()
			: base(TNameLength)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TName" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TName(string value)
			: base(TNameLength, value)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TName" />.
		/// </summary>
		/// <param name="info">Данные для постороения объекта десериализации.</param>
		/// <param name="context">Контекст потока.</param>
		protected TName(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// This is hidden rather than overridden. Calls through a TBaseParameter reference
			// reach the base Load directly without the Obsolete warning. Calls made here forward
			// any parameter type unchanged.
			base.Load(value);
		}

		/// <summary>
		/// Длина полей, <see cref="Welvovel.Core.Data.TName" />.
		/// </summary>
		public static readonly int TNameLength = 150;
	}
}
