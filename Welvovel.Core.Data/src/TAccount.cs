using Welvovel.Core;

namespace Welvovel.Core.Data
{
	/// <summary>
	/// Класс параметра "Номер счета", <see cref="Welvovel.Core.TBaseParameter" />
	/// </summary>
	[System.Serializable]
	public class TAccount : TMiddleString
	{
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TAccount" />.
		/// </summary>
		public TAccount()
		{
		}
		/// <summary>
		/// Конструктор класса <see cref="Welvovel.Core.Data.TAccount" />.
		/// </summary>
		/// <param name="value">Значение параметра.</param>
		public TAccount(string value)
			: base(value)
		{
		}

        /// <summary>
        /// Конструктор класса <see cref="Welvovel.Core.Data.TAccount" />.
        /// </summary>
        /// <param name="info">Данные для постороения объекта десериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected TAccount(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Свойство получения и установки значения "Значение". 
        /// Значение в свойстве может быть чистым.
        /// </summary>		
		public string Value
		{
			get
			{
                return (string)GetClientValue();
			}
			set
			{
                SetClientValue(value);
			}
		}
        /// <summary>
        /// Свойство получения и установки значения "Значение". 
        /// Значение в свойстве может быть с наложенными шаблонами.
        /// </summary>	
		public string SqlValue
		{
			get
			{
                return (string)GetSqlValue();
			}
			set
			{
                SetSqlValue(value);
			}
		}
        /// <summary>
        /// Переводит значение клиентского типа в серверный типа <see cref="Welvovel.Core.TBaseParameter" />.
        /// </summary>
        /// <param name="value">Конкретное значение параметра.</param>
        /// <returns>Возвращает объект серверного типа параметра.</returns>
        protected override object ClientToSql(object value)
        {
            // The plain client string is turned into the padded, reordered storage form. A null
            // value passes this cast and then fails inside WriteAccount, which calls methods on it
            // without a check.
            return WriteAccount((string)value);
        }
        /// <summary>
        /// Переводит значение серверного типа в клиентский типа <see cref="Welvovel.Core.TBaseParameter" />.
        /// </summary>
        /// <param name="formatProvider">Поставщик формата.</param>
        /// <param name="value">Конкретное значение параметра.</param>
        /// <returns>Возвращает объект клиентского типа параметра.</returns>
        protected override object SqlToClient(System.IFormatProvider formatProvider, object value)
        {
            // The storage form is turned back into the plain form. A value that is not a string
            // throws InvalidCastException at this cast.
            return ReadAccount((string)value);
        }
        /// <summary>
        /// Записывает счет.
        /// </summary>
        /// <param name="Moniker">Чистое значение счета.</param>
        /// <returns>Возвращает значение счета с наложенными шаблонами.</returns>
        public static string WriteAccount(string Moniker)
        {
            string lsAccDesp = "";
            // A dot at index 0 does not start a suffix. Otherwise everything from the first dot
            // on, dot included, is held aside and appended after reordering. For example,
            // "1234.01" splits into "1234" and ".01".
            if (Moniker.LastIndexOf(".") > 0)
            {
                lsAccDesp = Moniker.Substring(Moniker.IndexOf("."), Moniker.Length - Moniker.IndexOf("."));
                Moniker = Moniker.Substring(0, Moniker.IndexOf("."));
            }
            // Padding with 50 spaces keeps the fixed slices below, which reach index 29, in range
            // even for short input.
            Moniker = Moniker.Trim() + "                                                  ";
            if (Moniker.Length > 4)
            {
                // Insert shifts text rather than overwriting it, so this buffer only fills the
                // gaps between fields. Its surplus spaces are trimmed at the end.
                string lsLicno = "                                                  ";
                lsLicno = lsLicno.Insert(0, Moniker.Substring(0, 4));
                // Input characters 5 to 13 form a nine-character field that is right-aligned to
                // end just before index 13. Example: plain "12345678" is stored as "1234", six
                // spaces, "678", then "5" at index 13.
                if (Moniker.Substring(5, 9).Trim().Length < 9)
                {
                    lsLicno = lsLicno.Insert(13 - Moniker.Substring(5, 9).Trim().Length, Moniker.Substring(5, 9).Trim());
                }
                else
                {
                    lsLicno = lsLicno.Insert(4, Moniker.Substring(5, 9));
                }
                // Input character 4 moves behind the nine-character field, to index 13.
                lsLicno = lsLicno.Insert(13, Moniker.Substring(4, 1));
                // Only input characters 14 to 29 follow it. Anything longer before the suffix is
                // dropped.
                lsLicno = lsLicno.Insert(14, Moniker.Substring(14, 16));
                lsLicno = lsLicno.Trim() + lsAccDesp.Trim();
                return lsLicno;
            }
            else
            {
                return Moniker;
            }
        }

        /// <summary>
        /// Читает счет.
        /// </summary>
        /// <param name="Code">Значение счета с наложенными шаблонами.</param>
        /// <returns>Возвращает чистое значение счета.</returns>
        public static string ReadAccount(string Code)
        {
            // Padding to at least 50 characters keeps the fixed slices in range. The last slice
            // stops at index 49, so the appended quote is never returned.
            Code = string.Format("{0,-50}'", Code);          
            // This reverses WriteAccount. Index 13 goes back behind the first four characters, and
            // the right-aligned field loses its padding. So "1234      6785" reads back as
            // "12345678" followed by the tail slice.
            return Code.Substring(0, 4).Trim() + Code.Substring(13, 1).Trim() + Code.Substring(4, 9).Trim() + Code.Substring(14, 36);
        }

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        public void Load(TAccount value)
		{
			((TBaseParameter)this).Load(value);
		}

        /// <summary>
        /// Загружает присланное значение.
        /// </summary>
        /// <param name="value">Значение параметра, который необходимо загрузить.</param>
        [System.Obsolete("Только TAccount тип разрешен")]
        public new void Load(TBaseParameter value)
        {
            // Obsolete without the error flag only raises a compiler warning, so a parameter of
            // any type still reaches the base Load. The method is hidden with new, not overridden,
            // so calls through a base-typed reference go straight to the base method.
            base.Load(value);
        }
	}
}
