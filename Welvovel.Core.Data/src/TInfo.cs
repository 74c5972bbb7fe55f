using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Тип параметра "Информация", <see cref="Welvovel.Core.Data.TString" />.
	/// </summary>
	[System.Serializable]
	public class TInfo : TString
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TInfo" />.
		/// </summary>
		public TInfo() : base(TInfoLength)
		{
		}
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TInfo" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TInfo(string value) : base(TInfoLength, value)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TInfo" />.
		/// </summary>
		/// <param name="info">Данные для постороения объекта десериализации.</param>
		/// <param name="context">Контекст потока.</param>
		protected TInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// The method is hidden, not overridden. Code holding the object as TBaseParameter
			// calls the base Load directly and never sees the Obsolete warning. When called here,
			// any parameter type is still forwarded.
			base.Load(value);
		}

		/// <summary>
		/// Длина полей, <see cref="Welvovel.Core.Data.TInfo" />.
		/// </summary>
		public static readonly int TInfoLength = 350;
	}
}
