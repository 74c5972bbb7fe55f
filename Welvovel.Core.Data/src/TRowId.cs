using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Тип параметра "RowID", <see cref="Welvovel.Core.Data.TBigInt" />.
	/// </summary>
	[System.Serializable]
	public class TRowId : TBigInt
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TRowId" />.
		/// </summary>
		public TRowId()
		{
		}
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TRowId" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TRowId(long value) : base(value)
		{
		}

		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TRowId" />.
		/// </summary>
		/// <param name="info">Данные для постороения объекта десериализации.</param>
		/// <param name="context">Контекст потока.</param>
		protected TRowId(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Загружает присланное значение.
		/// </summary>
		/// <param name="value">Значение параметра, который необходимо загрузить.</param>
		public void Load(TRowId value)
		{
			((TBaseParameter)this).Load(value);
		}

		/// <summary>
		/// Загружает присланное значение.
		/// </summary>
		/// <param name="value">Значение параметра, который необходимо загрузить.</param>
		[System.Obsolete("Только TRowId тип разрешен")]
		public new void Load(TBaseParameter value)
		{
			// The Obsolete attribute gives only a compile-time warning, and any TBaseParameter is
			// still forwarded. A base-typed reference bypasses this hiding method altogether.
			base.Load(value);
		}
	}
}
