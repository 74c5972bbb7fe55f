/*
 * Turns values into display strings according to a compact mask language. The constructor parses
 * the mask once into an ordered list of MaskItem entries, each a character plus a flag, and
 * records the mask kind with derived widths. The kinds are text, number, date, time, date-time,
 * single or multi choice, or plain literal. Format converts the incoming object to the kind's
 * native type and hands it to the matching FormatX method, which walks the same item list to emit
 * digits, characters or literals. Values that cannot be converted yield the errValue message;
 * values that do not fit yield a run of '#'.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Collections;

namespace Welvovel.Core
{
	public class DataFormatter
	{
		/// <summary>
		/// Composite format text returned by Format when a value cannot be converted to the mask's
		/// kind; {0} receives the value's ToString.
		/// </summary>
		protected static string errValue = "По установленной маске нельзя форматировать значение [{0}]";
		/// <summary>
		/// Origin for integer inputs: Date masks count days from it and Time masks count seconds
		/// from it, so an input of 0 formats as this instant itself.
		/// </summary>
		private readonly DateTime BASE_DATE = new DateTime(1900, 1, 1);
		/// <summary>
		/// Inclusive bounds on the day offset accepted by Date and DateTime masks; integers outside
		/// them are rejected before AddDays is called.
		/// </summary>
		private const int MaxDateIntValue = 2958463;
		private const int MinDateIntValue = -693595;

		/// <summary>
		/// Set once by Parse in the constructor; each FormatX method checks it to decide whether
		/// the item list applies to it.
		/// </summary>
		protected MaskType maskType;
		/// <summary>
		/// Ordered parsed mask; each entry is a literal or a placeholder, told apart by its Flags
		/// value, and all formatting walks it in order.
		/// </summary>
		protected MaskItemsCollection itemsCollection;
		/// <summary>
		/// Padding for unfilled placeholders; the value 0 means no padding, so empty positions are
		/// omitted rather than replaced.
		/// </summary>
		protected char spaceChar;

		//осталось от форматирования чисел
		protected int fieldLeng;
		/// <summary>
		/// Number of digit positions after the decimal point, as counted by
		/// NormalizeNumberCollection.
		/// </summary>
		protected int floatLeng;
		/// <summary>
		/// Length given to the last C field parsed, e.g. 12 for "C12".
		/// </summary>
		protected int fieldLengStr;
		/// <summary>
		/// Index in itemsCollection of the decimal point used to split the number, or -1 when the
		/// number mask has none.
		/// </summary>
		protected int pointPos;
		/// <summary>
		/// Index of the leftmost sign item in a number mask, or -1.
		/// </summary>
		protected int signPos;

		/// <summary>
		/// Labels for O and B masks, in mask order; created only when ':' follows the O or B
		/// letter.
		/// </summary>
		protected ArrayList choises;
		/// <summary>
		/// Raw mask text, returned unchanged by GetSystemMaskFormat for None masks.
		/// </summary>
		protected string Mask = string.Empty;

		public MaskType MaskType
		{
			get { return maskType; }
		}

		public char SpaceChar
		{
			get { return spaceChar; }
			set { spaceChar = value; }
		}

		/// <summary>
		/// Setting true keeps a padding character already chosen and only defaults to a space when
		/// none was set; setting false clears it to 0.
		/// </summary>
		public bool SpaceCharPresent
		{
			get { return (spaceChar != 0); }
			set
			{
				if (value)
				{
					if (spaceChar == 0) spaceChar = ' ';
				}
				else
				{
					spaceChar = (char)0;
				}
			}
		}

		/// <summary>
		/// Text masks report the last C field's length; other kinds report fieldLeng, which is the
		/// digit-position count for numbers and the whole mask length for a literal mask.
		/// </summary>
		public int FieldLength
		{
			get
			{
				return (maskType == MaskType.Text ? fieldLengStr : fieldLeng);
			}
		}

		public int FloatLength
		{
			get
			{
				return floatLeng;
			}
		}

		#region Конструктор
		/// <summary>
		/// spaceChar is cleared before parsing, so padding stays off until SpaceChar or
		/// SpaceCharPresent is set.
		/// </summary>
		public DataFormatter(string mask)
		{
			Mask = mask;
			spaceChar = (char)0;
			maskType = Parse(mask);
		}
		#endregion
		#region Внешние функции

		/// <summary>
		/// Builds a placeholder pattern for an input control: date, time and date-time masks get
		/// fixed digit patterns, a None mask returns the raw mask text, and every other kind gets
		/// an empty string.
		/// </summary>
		public virtual string GetSystemMaskFormat()
		{
			string result = "";
			switch (maskType)
			{
				case MaskType.Text: case MaskType.O: case MaskType.B:
					result = "";
					break;
				case MaskType.Date:
					if (fieldLeng == 10)
						result = "00/00/0000";
					else
						result = "00/00/0000";
					break;
				case MaskType.Time:
					result = "00:00:00";
					break;
				case MaskType.DateTime:
					result = "00/00/0000 00:00";
					break;
				case MaskType.Number:
					if (floatLeng > 0)
						result = string.Format("{0}{1}.{2}", new string('#', fieldLeng - 1), "#", new string('#', floatLeng));
					else
						result = string.Format("{0}{1}", new string('#', fieldLeng - 1), "#");
					result = "";
					break;
				case MaskType.None:
					result = Mask;
					break;
			}
			return result;
		}

		/// <summary>
		/// Null is treated as an empty string, which none of the converters accept for dates,
		/// numbers or choices, so those kinds return the error message, while Text yields only
		/// literals and padding.
		/// </summary>
		public string Format(object value)
		{
			if (value == null) value = string.Empty;
			string result = "";

			switch (maskType)
			{
				case MaskType.Date:
				case MaskType.DateTime:
					{
						// At most one of dt or dtDays gets set here: a DateTime is used as is, an
						// int is a day offset from BASE_DATE, and strings try a date parse before
						// an integer parse.
						DateTime? dt = null;
						int? dtDays = null;
						if (value is DateTime) dt = (DateTime)value;
						else if (value is int) dtDays = (int)value;
						if (dt == null && dtDays == null && value is string)
						{
							DateTime v0;
							if (DateTime.TryParse((string)value, out v0))
								dt = v0;
							else
							{
								int v1;
								if (int.TryParse((string)value, out v1))
									dtDays = v1;
							}
						}

						// Other types get a second chance through Convert, first as a date and
						// then as an integer; the listed conversion exceptions are swallowed, so a
						// failure just leaves both null.
						if (dt == null && dtDays == null)
						{
							try { dt = Convert.ToDateTime(value); }
							catch (ArgumentException) { }
							catch (InvalidCastException) { }
							catch (FormatException) { }

							if (dt == null)
							{
								try
								{
									dtDays = Convert.ToInt32(value);
								}
								catch (OverflowException) { }
								catch (ArgumentException) { }
								catch (InvalidCastException) { }
								catch (FormatException) { }
							}
						}
						if (dt == null)
						{
							// Example: an input of 2 within the bounds becomes BASE_DATE plus two
							// days; an out-of-range integer leaves dt null and ends in the error
							// message.
							if (dtDays != null && MinDateIntValue <= dtDays && dtDays <= MaxDateIntValue)
							{
								try { dt = BASE_DATE.AddDays((double)dtDays); }
								catch (ArgumentException) { }
								catch (InvalidCastException) { }
								catch (FormatException) { }
							}
						}
						// Any path that produced neither a date nor an in-range day count ends
						// here with the errValue text.
						if (dt == null)
						{
							result = String.Format(errValue, value.ToString());
							break;
						}

						result = FormatDateTime(dt.Value);
						break;
					}
				// Same conversion chain as the date branch, but integers are seconds after
				// BASE_DATE and only non-negative counts are accepted.
				case MaskType.Time:
					{
						DateTime? dt = null;
						int? dtSeconds = null;
						if (value is DateTime) dt = (DateTime)value;
						else if (value is int) dtSeconds = (int)value;
						if (dt == null && dtSeconds == null && value is string)
						{
							DateTime v0;
							if (DateTime.TryParse((string)value, out v0))
								dt = v0;
							else
							{
								int v1;
								if (int.TryParse((string)value, out v1))
									dtSeconds = v1;
							}
						}

						if (dt == null && dtSeconds == null)
						{
							try { dt = Convert.ToDateTime(value); }
							catch (ArgumentException) { }
							catch (InvalidCastException) { }
							catch (FormatException) { }

							if (dt == null)
							{
								try
								{
									dtSeconds = Convert.ToInt32(value);
								}
								catch (OverflowException) { }
								catch (ArgumentException) { }
								catch (InvalidCastException) { }
								catch (FormatException) { }
							}
						}
						if (dt == null)
						{
							// Example: 3661 seconds becomes 01:01:01 on BASE_DATE; counts past one
							// day move into later dates, which a time-only item list does not
							// print.
							if (dtSeconds != null && 0 <= dtSeconds)
							{
								try { dt = BASE_DATE.AddSeconds((double)dtSeconds); }
								catch (ArgumentException) { }
								catch (InvalidCastException) { }
								catch (FormatException) { }
							}
						}
						if (dt == null)
						{
							result = String.Format(errValue, value.ToString());
							break;
						}

						result = FormatDateTime(dt.Value);
						break;
					}
				// The value is converted to an int and passed to FormatChoise as an index for O or
				// a bit set for B; the break inside try leaves the switch on success, so the error
				// assignment below runs only after a caught exception.
				case MaskType.O: case MaskType.B:
					try
					{
						result = FormatChoise(Convert.ToInt32(value));
						break;
					}
					catch (OverflowException) { }
					catch (System.InvalidCastException) { }
					catch (System.FormatException) { }
					result = String.Format(errValue, value.ToString());
					break;
				// Same try pattern for numbers: success leaves the switch from inside the try
				// block.
				case MaskType.Number:
					try
					{
						result = FormatDecimal(Convert.ToDecimal(value));
						break;
					}
					catch (OverflowException) { }
					catch (InvalidCastException) { }
					catch (FormatException) { }
					result = String.Format(errValue, value.ToString());
					break;
				// Literal masks ignore the value entirely.
				case MaskType.None:
					result = FormatNone();
					break;
				case MaskType.Text:
					result = FormatText(value.ToString());
					break;
				default:
					result = "";
					break;
			}
			return result;
		}
		#endregion

		#region Форматирование значений отдельных типов

		/// <summary>
		/// Non-number masks get a '#' run as long as the item list. The value is rendered with "N"
		/// and a private NumberFormatInfo, which rounds to floatLeng decimals with '.' as separator
		/// and no grouping, then split at the separator. Example: 1234.567 with floatLeng 2 gives
		/// "1234.57", integer part "1234", fraction "57".
		/// </summary>
		public virtual string FormatDecimal(decimal value)
		{
			if (maskType != MaskType.Number)
				return new String('#', itemsCollection.Count);

			NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
			nfi.NumberDecimalDigits = this.floatLeng;
			nfi.NumberDecimalSeparator = ".";
			nfi.NumberGroupSeparator = "";

			// The sign is taken before Abs so that only digits reach the layout methods, which
			// place '-' at Sign items themselves.
			bool sign = (value < 0);
			value = Math.Abs(value);

			string str = value.ToString("N", nfi);

			// pos is also the count of integer digits.
			int pos = str.IndexOf(nfi.NumberDecimalSeparator);

			// With floatLeng 0 the string has no separator, and the else branch checks the total
			// length against fieldLeng; otherwise integer digits beyond fieldLeng - floatLeng
			// cannot fit, e.g. fieldLeng 10 with floatLeng 2 allows 8.
			if (pos > -1)
			{
				// есть десятичная часть
				if (pos > fieldLeng - floatLeng) return new String('#', itemsCollection.Count);
				string intPart = FormatIntPart(str.Substring(0, pos), sign);
				string floatPart = FormatFloatPart(str.Substring(pos + 1), sign);
				// The point character comes from the mask item, so a mask written with ',' prints
				// ','.
				return intPart + itemsCollection[this.pointPos].Char + floatPart;
			}
			else
			{
				if (str.Length > this.fieldLeng) return new String('#', itemsCollection.Count);
				else return FormatIntPart(str, sign);
			}
		}

		/// <summary>
		/// Fills the integer part right to left, starting just before pointPos or at the last item
		/// when there is no point, and consumes digits from the end of value. Floating positions
		/// and separators appear only while digits remain; fixed positions pad with '0'. Example:
		/// items "&lt;&lt;`&lt;&lt;&lt;`&lt;&lt;#" with "1234" and no padding give "1`234".
		/// </summary>
		protected virtual string FormatIntPart(string value, bool sign)
		{
			int j = value.Length - 1;
			StringBuilder sb = new StringBuilder();
			int posInt = pointPos - 1;
			if (posInt < 0)
				posInt = itemsCollection.Count - 1;
			for (int i = posInt; i > -1; i--)
			{
				MaskItem item = itemsCollection[i];
				// выбор типа
				switch ((NumericFlags)item.Flags)
				{
					case NumericFlags.FloatMaskSymbol:
						// запись части с округлением
						if (j > -1)
						{
							sb.Insert(0, value[j--]);
						}
						else
						{
							// Leading floating positions get the padding character or nothing, so
							// the integer part shrinks when spaceChar is 0.
							if (spaceChar != 0) sb.Insert(0, spaceChar);
						}
						break;
					case NumericFlags.FloatSymbol:
						// запись статического символа пли пробела
						if (j > -1)
						{
							// A separator is emitted only while digits are still left to place on
							// its left, which keeps separators out of the leading blanks.
							sb.Insert(0, item.Char);
						}
						else
						{
							if (spaceChar != 0) sb.Insert(0, spaceChar);
						}
						break;
					case NumericFlags.MaskSymbol:
						// целая часть числа
						if (j > -1)
						{
							sb.Insert(0, value[j--]);
						}
						else
						{
							// Fixed positions always produce a character, giving zero padding such
							// as "007" for three fixed items and value "7".
							sb.Insert(0, '0');
						}
						break;
					case NumericFlags.StaticSymbol:
						// статический символ форматирования
						sb.Insert(0, item.Char);
						break;
					// Sign items print '-' for negatives and otherwise the padding character, if
					// any.
					case NumericFlags.Sign:
						if (sign)
						{
							sb.Insert(0, '-');
						}
						else
						{
							if (spaceChar != 0) sb.Insert(0, spaceChar);
						}
						break;
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Lays the fraction digits left to right into the items after pointPos; both placeholder
		/// kinds take the next digit, or '0' once digits run out, and literals always print.
		/// Returns empty when the mask has no point.
		/// </summary>
		protected virtual string FormatFloatPart(string value, bool sign)
		{
			if (pointPos < 0) return string.Empty;
			int i = pointPos + 1;
			// фактор учета округления
			int j = 0;
			StringBuilder sb = new StringBuilder();
			for (; i < itemsCollection.Count; i++)
			{
				MaskItem item = itemsCollection[i];
				switch ((NumericFlags)item.Flags)
				{
					case NumericFlags.MaskSymbol:
					case NumericFlags.FloatMaskSymbol:
						// запись символа маски
						if (j < value.Length)
						{
							sb.Append(value[j++]);
						}
						else
						{
							sb.Append('0');
						}
						break;
					case NumericFlags.StaticSymbol:
					case NumericFlags.FloatSymbol:
						// запись статического символа
						sb.Append(item.Char);
						break;
					case NumericFlags.Sign:
						if (sign)
						{
							sb.Append('-');
						}
						else
						{
							if (spaceChar != 0) sb.Append(spaceChar);
						}
						break;
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Non-text masks get a '#' run. flag is the next index into value, or -1 once value is
		/// used up or was empty. If characters remain after the last placeholder, the result is a
		/// '#' run of the built length: mask "C3" gives "###" for "abcd" but "abc" for "abc".
		/// </summary>
		public virtual string FormatText(string value)
		{
			if (maskType != MaskType.Text) return new String('#', itemsCollection.Count);

			int flag = value.Length > 0 ? 0 : -1;
			StringBuilder str = new StringBuilder();

			foreach (MaskItem item in itemsCollection)
			{
				if (item.Flags != (int)TextFlags.MaskSymbol)
				{
					str.Append(item.Char);
				}
				else
				{
					if (flag >= 0)
					{
						str.Append(value[flag++]);
						if (flag >= value.Length)
							flag = -1;
					}
					else if (spaceChar != 0)
					{
						str.Append(spaceChar);
					}
				}
			}

			if (flag >= 0)
				return new string('#', str.Length);

			return str.ToString();
		}

		/// <summary>
		/// Writes each parsed item's character in order; the value plays no part.
		/// </summary>
		protected virtual string FormatNone()
		{
			StringBuilder sb = new StringBuilder();
			foreach (MaskItem item in itemsCollection)
			{
				sb.Append(item.Char);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Non-date masks get a '#' run. Day, month and time fields print two-digit padded, and
		/// literal items print their character. The short year drops the first two characters of
		/// the year's digits, and Sec100 prints hundredths, e.g. 456 ms gives "45".
		/// </summary>
		public virtual string FormatDateTime(DateTime value)
		{
			if (maskType != MaskType.Date && maskType != MaskType.Time && maskType != MaskType.DateTime)
				return new String('#', itemsCollection.Count);

			StringBuilder result = new StringBuilder();
			foreach (MaskItem item in itemsCollection)
			{
				switch ((DateTimeFlags)item.Flags)
				{
					case DateTimeFlags.Day:
						result.Append(value.Day.ToString("00"));
						break;
					case DateTimeFlags.Month:
						result.Append(value.Month.ToString("00"));
						break;
					case DateTimeFlags.Year:
						result.Append(value.Year.ToString().Substring(2));
						break;
					case DateTimeFlags.YearBig:
						result.Append(value.Year.ToString());
						break;
					case DateTimeFlags.Hour:
						result.Append(value.Hour.ToString("00"));
						break;
					case DateTimeFlags.Min:
						result.Append(value.Minute.ToString("00"));
						break;
					case DateTimeFlags.Sec:
						result.Append(value.Second.ToString("00"));
						break;
					case DateTimeFlags.Sec100:
						result.Append((value.Millisecond / 10).ToString("00"));
						break;
					default:
						result.Append(item.Char);
						break;
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// O picks the label at the given index, and an out-of-range index falls to the ten-'#'
		/// result. B treats value as a bit set in which bit i selects label i, joining hits with
		/// ';': 5 selects labels 0 and 2, and 0 gives an empty string. Other kinds also get ten
		/// '#'.
		/// </summary>
		public virtual string FormatChoise(int value)
		{
			if (maskType == MaskType.O && value >= 0 && value < choises.Count)
			{
				return (string)choises[value];
			}
			else if (maskType == MaskType.B)
			{
				StringBuilder sb = new System.Text.StringBuilder();
				for (int i = 0; i < choises.Count; i++)
				{
					if ((value & (1 << i)) != 0)
					{
						if (sb.Length != 0) sb.Append(";");
						sb.Append((string)choises[i]);
					}
				}
				return sb.ToString();
			}
			return new String('#', 10);
		}

		#endregion

		#region Нормализация маски

		/// <summary>
		/// Single-pass state machine over the mask. Branches that switch state and continue without
		/// advancing position make the same character be re-read in the new state. When the mask
		/// runs out outside spStart, one extra pass runs with character 0 so that a pending length
		/// or label is closed. Letters are compared upper-cased, so "n8" equals "N8".
		/// </summary>
		protected virtual MaskType Parse(string mask)
		{
			int position = 0;
			bool cycle = true;
			MaskType type = MaskType.None;
			int length = 0;
			int fractLength = 0;
			char comaSymb = '\0';
			bool maskSymbol = false;
			string choiseValue = string.Empty;
			StringBuilder tempLeng = new StringBuilder();
			ParseState state = ParseState.spStart;
			ParseState state0 = ParseState.spStart;

			// A fresh list on each call, so parsing again replaces any earlier items.
			itemsCollection = new MaskItemsCollection();

			while (cycle)
			{
				char ch;
				if (position < mask.Length)
				{
					ch = mask[position];
				}
				else
				{
					// The end of the mask in spStart needs no closing; other states get the 0
					// sentinel, and cycle is cleared so the loop stops after that pass.
					if (state == ParseState.spStart)
					{
						break;
					}
					ch = (char)0;
					cycle = false;
				}
				char uch = char.ToUpper(ch);
				// проверка экранирования
				if (maskSymbol)
				{
					// вывод экранированного символа
					if (ch != 0)
					{
						// The character after a backslash becomes a literal whatever the state; a
						// backslash at the very end becomes a literal backslash itself.
						itemsCollection.Add(ch, (int)TextFlags.StaticSymbol);
					}
					else
					{
						itemsCollection.Add('\\', (int)TextFlags.StaticSymbol);
					}
					maskSymbol = false;
					position++;
					continue;
				}
				// разбор маски формата
				switch (state)
				{
					case ParseState.spStart: // начальное состояние
						switch (uch)
						{
							// A C starts a text field, and further C fields may follow in a text
							// mask; once another kind has been chosen, the letter is a literal.
							case 'C': // строковый тип данных
								if (type == MaskType.Text || type == MaskType.None)
								{
									type = MaskType.Text;
									state = ParseState.spTextLeng;
									state0 = ParseState.spStart;
									length = fractLength = 0;
									tempLeng.Length = 0;
								}
								else
								{
									itemsCollection.Add(ch, 0);
								}
								break;

							// '<' and '#' start a picture-style number mask; the character is
							// re-read in the picture state, so it also becomes the first
							// placeholder.
							case '<':	// числовой тип данных
								if (type == MaskType.None)
								{
									type = MaskType.Number;
									state = ParseState.spNumberFloatPart;
									continue;
								}
								itemsCollection.Add(ch, 0);
								break;

							case '#':
								if (type == MaskType.None)
								{
									type = MaskType.Number;
									state = ParseState.spNumberStaticPart;
									continue;
								}
								itemsCollection.Add(ch, 0);
								break;

							// N starts a length-style number mask such as "N10.2"; its digits are
							// read in spNumberLeng.
							case 'N':
								if (type == MaskType.None)
								{
									type = MaskType.Number;
									state = ParseState.spNumberLeng;
									state0 = ParseState.spStart;
									length = fractLength = 0;
									tempLeng.Length = 0;
								}
								else
								{
									itemsCollection.Add(ch, 0);
								}
								break;

							case '\\':	// экранирование
								maskSymbol = true;
								break;

							case '-':	// знак перед числом
								itemsCollection.Add(ch, (int)NumericFlags.Sign);
								break;

							// D after T, or T after D, upgrades the mask to DateTime and appends
							// the second group of items after the first.
							case 'D':	// формат даты
								if (type == MaskType.None || type == MaskType.Time)
								{
									if (type == MaskType.None) type = MaskType.Date;
									else type = MaskType.DateTime;
									state = ParseState.spDateLeng;
									state0 = ParseState.spStart;
									length = 0;
									tempLeng.Length = 0;
								}
								else
								{
									itemsCollection.Add(ch, 0);
								}
								break;

							case 'T':	// формат времени
								if (type == MaskType.None || type == MaskType.Date)
								{
									if (type == MaskType.None) type = MaskType.Time;
									else type = MaskType.DateTime;
									state = ParseState.spTimeLeng;
									state0 = ParseState.spStart;
									length = 0;
									tempLeng.Length = 0;
								}
								else
								{
									itemsCollection.Add(ch, 0);
								}
								break;

							// B and O must be followed by ':' and the labels, which spChoiseList
							// checks.
							case 'B': case 'O':	// классификатор
								if (type == MaskType.None)
								{
									type = (uch == 'O' ? MaskType.O : MaskType.B);
									state = ParseState.spChoiseList;
									state0 = ParseState.spStart;
								}
								else
								{
									itemsCollection.Add(ch, 0);
								}
								break;

							// обычный символ
							default:
								// Any other character while no kind is chosen makes the whole mask
								// a literal: parsing stops here, fieldLeng becomes the mask
								// length, and only the items already collected remain for
								// FormatNone.
								if (type == MaskType.None)
								{
									type = MaskType.None;
									state = ParseState.spTextLeng;
									fieldLeng = mask.Length;
									return MaskType.None;
								}
								else if (ch != 0)
								{
									itemsCollection.Add(ch, 0);
								}
								break;
						}
						break;

					// Collects digits; at the first non-digit, the count becomes that many text
					// placeholders (1 when no digits were given), e.g. "C5" gives five, and the
					// non-digit is re-read in the previous state.
					case ParseState.spTextLeng: // определение максимальной длины текстового поля
						if (Char.IsDigit(ch))
						{
							tempLeng.Append(ch);
						}
						else
						{
							if (!int.TryParse(tempLeng.ToString(), out length))
								length = 1;
							fieldLengStr = length;
							itemsCollection.Add('C', (int)TextFlags.MaskSymbol, length);
							state = state0;
							continue;
						}
						break;

					// Reads the total digit count, 1 when none is given; then ',' or '.' starts
					// the fraction count, while any other character finishes a whole-number mask
					// through AddNumeric with no fraction.
					case ParseState.spNumberLeng: // определение длины целой части числа
						if (Char.IsDigit(ch))
						{
							tempLeng.Append(ch);
						}
						else
						{
							if (!int.TryParse(tempLeng.ToString(), out length))
								length = 1;
							if (ch == ',' || ch == '.')
							{
								tempLeng.Length = 0;
								fractLength = 0;
								comaSymb = ch;
								state = ParseState.spNumberFloat;
							}
							else
							{
								state = state0;
								AddNumeric(length, 0, (char)0);
								continue;
							}
						}
						break;

					// Fraction digits end at the first non-digit (1 if none), and the items are
					// built with the separator as written; e.g. "N10,2" gives 8 integer and 2
					// fraction positions with ','.
					case ParseState.spNumberFloat:  // определение длины дробной части числа
						if (Char.IsDigit(ch))
						{
							tempLeng.Append(ch);
						}
						else
						{
							if (!int.TryParse(tempLeng.ToString(), out fractLength))
								fractLength = 1;
							AddNumeric(length, fractLength, comaSymb);
							state = ParseState.spStart;
							continue;
						}
						break;

					// '<' adds a floating placeholder, and '#' moves to spNumberStaticPart for
					// good, where both '<' and '#' add fixed placeholders. In both states ',' or
					// '.' marks a point, '-' a sign, and other characters literals.
					// NormalizeNumberCollection later retypes the literals by their neighbours.
					case ParseState.spNumberFloatPart:  // формат дробной части числа
						switch (ch)
						{
							case '<':
								itemsCollection.Add('<', (int)NumericFlags.FloatMaskSymbol);
								break;
							case '#':
								state = ParseState.spNumberStaticPart;
								continue;
							case '\\':
								maskSymbol = true;
								break;
							case ',': case '.':
								itemsCollection.Add(ch, (int)NumericFlags.DecimalPoint);
								break;
							case '-':
								itemsCollection.Add(ch, (int)NumericFlags.Sign);
								break;
							case (char)0:
								break;
							default:
								itemsCollection.Add(ch, (int)NumericFlags.FloatSymbol);
								break;
						}
						break;

					case ParseState.spNumberStaticPart:
						switch (ch)
						{
							case '#': case '<':
								itemsCollection.Add('<', (int)NumericFlags.MaskSymbol);
								break;
							case '\\':
								maskSymbol = true;
								break;
							case ',': case '.':
								itemsCollection.Add(ch, (int)NumericFlags.DecimalPoint);
								break;
							case '-':
								itemsCollection.Add(ch, (int)NumericFlags.Sign);
								break;
							case (char)0:
								break;
							default:
								itemsCollection.Add(ch, (int)NumericFlags.StaticSymbol);
								break;
						}
						break;

					// Only ':' directly after O or B opens the label list; otherwise the kind
					// falls back to None and the character is re-read in spStart.
					case ParseState.spChoiseList: // разбор редактора списка классификатора O
						if (ch == ':')
						{
							state = ParseState.spChoiseValue;
							choises = new ArrayList(3);
							choiseValue = string.Empty;
						}
						else
						{
							type = MaskType.None;
							state = ParseState.spStart;
							continue;
						}
						break;

					// Labels are split at ';' and at the end of the mask; empty labels are
					// skipped, so "O:a;;b" gives index 0 for a and 1 for b. A backslash has no
					// escape meaning here.
					case ParseState.spChoiseValue:
						if (ch == ';' || ch == (char)0)
						{
							if (choiseValue.Length != 0) choises.Add(choiseValue);
							choiseValue = string.Empty;
						}
						else
						{
							choiseValue += ch.ToString();
						}
						break;

					// Digit count for dates: exactly 10 selects a four-digit year; anything else,
					// including no digits, a two-digit year.
					case ParseState.spDateLeng:
						if (Char.IsDigit(ch))
						{
							tempLeng.Append(ch);
						}
						else
						{
							int tempInt = length;
							if (!int.TryParse(tempLeng.ToString(), out length))
								length = tempInt;
							AddDate(length == 10);
							state = state0;
							continue;
						}
						break;

					// Digit count for times: exactly 11 adds hundredths after the seconds.
					case ParseState.spTimeLeng:
						if (Char.IsDigit(ch))
						{
							tempLeng.Append(ch);
						}
						else
						{
							int tempInt = length;
							if (!int.TryParse(tempLeng.ToString(), out length))
								length = tempInt;
							AddTime(length == 11);
							state = state0;
							continue;
						}
						break;
				}
				position++;
			}

			// An escape at the very end while still in spStart leaves the loop early, so its
			// backslash is added here.
			if (maskSymbol)
			{
				itemsCollection.Add('\\', 0);
			}

			// Only number masks need the derived widths and positions.
			if (type == MaskType.Number)
			{
				NormalizeNumberCollection(out fieldLeng, out floatLeng, out signPos, out pointPos);
			}
			return type;
		}

		// добавление символа в коллекцию для маски числа
		protected virtual void AddNumeric(int fieldLeng, int fractLeng, char comaSymb)
		{
			// Builds the items for an N mask: fieldLeng counts all digit positions and fractLeng
			// those after the point. Integer positions are grouped in threes from the right with
			// '`' separators, all floating except the last, which is fixed. Example: 10 and 2 give
			// "<<`<<<`<<#", then the point and "##". A fraction more than one above the total adds
			// nothing.
			if (fieldLeng + 1 < fractLeng) return;
			// добавляем только целую часть
			int length = fieldLeng - fractLeng;
			while (length != 0)
			{
				if (length <= 3)
				{
					if (length > 1)
					{
						itemsCollection.Add('<', (int)NumericFlags.FloatMaskSymbol, length - 1);
					}
					itemsCollection.Add('#', (int)NumericFlags.MaskSymbol, 1);
					length = 0;
				}
				else
				{
					// A remainder group goes first so that the rest splits evenly; e.g. 8 emits 2,
					// then 3, then a final 3 ending in the fixed position.
					if ((length % 3) != 0)
					{
						itemsCollection.Add('<', (int)NumericFlags.FloatMaskSymbol, (length % 3));
						length = length - (length % 3);
					}
					else
					{
						itemsCollection.Add('<', (int)NumericFlags.FloatMaskSymbol, 3);
						length = length - 3;
					}
				}
				if (length != 0)
				{
					itemsCollection.Add('`', (int)NumericFlags.FloatSymbol);
				}
			}
			// добавляем дробную часть
			if (fractLeng != 0)
			{
				itemsCollection.Add(comaSymb, (int)NumericFlags.DecimalPoint);
				itemsCollection.Add('#', (int)NumericFlags.MaskSymbol, fractLeng);
			}
		}

		// добавление даты в коллекцию
		protected virtual void AddDate(bool bigLeng)
		{
			// Fixed day, month and year layout with '/' literals; FormatDateTime prints the field
			// values for these flags, not the letters d, m and y.
			itemsCollection.Add('d', (int)DateTimeFlags.Day);
			itemsCollection.Add('/', (int)DateTimeFlags.StaticSymbol);
			itemsCollection.Add('m', (int)DateTimeFlags.Month);
			itemsCollection.Add('/', (int)DateTimeFlags.StaticSymbol);
			itemsCollection.Add('y', bigLeng ? (int)DateTimeFlags.YearBig : (int)DateTimeFlags.Year);
		}

		// добавление времени в коллекцию
		protected virtual void AddTime(bool bigLeng)
		{
			// Hours, minutes and seconds separated by ':'; hundredths follow a '.' only in the
			// long form.
			itemsCollection.Add('h', (int)DateTimeFlags.Hour);
			itemsCollection.Add(':', (int)DateTimeFlags.StaticSymbol);
			itemsCollection.Add('m', (int)DateTimeFlags.Min);
			itemsCollection.Add(':', (int)DateTimeFlags.StaticSymbol);
			itemsCollection.Add('s', (int)DateTimeFlags.Sec);
			if (bigLeng)
			{
				itemsCollection.Add('.', (int)DateTimeFlags.StaticSymbol);
				itemsCollection.Add('s', (int)DateTimeFlags.Sec100);
			}
		}

		/// <summary>
		/// Scans right to left to compute widths and positions. fMask tells whether the nearest
		/// placeholder to the right is floating, and literals are retyped to match: next to
		/// floating positions a literal becomes a FloatSymbol, shown only while digits remain,
		/// otherwise a StaticSymbol. Both placeholder kinds count toward fieldLeng.
		/// </summary>
		protected void NormalizeNumberCollection(out int fieldLeng, out int floatLeng, out int signPos, out int pointPos)
		{
			fieldLeng = 0;
			floatLeng = 0;
			signPos = -1;
			pointPos = -1;
			bool fMask = false;

			for (int i = itemsCollection.Count - 1; i > -1; i--)
			{
				MaskItem item = itemsCollection[i];
				switch ((NumericFlags)item.Flags)
				{
					// The first point seen from the right that has digit positions after it is
					// kept, and floatLeng is the count of those positions; a point with none
					// leaves floatLeng at 0, so a point further left can still be taken.
					case NumericFlags.DecimalPoint:
						if (floatLeng == 0)
						{
							floatLeng = fieldLeng;
							pointPos = i;
						}
						break;

					case NumericFlags.FloatMaskSymbol:
						fMask = true;
						fieldLeng++;
						break;

					case NumericFlags.FloatSymbol:
						if (!fMask)
						{
							item.Flags = (int)NumericFlags.StaticSymbol;
							// MaskItem is a struct, so the edited copy must be written back
							// through the indexer.
							itemsCollection[i] = item;
						}
						break;

					case NumericFlags.StaticSymbol:
						if (fMask)
						{
							item.Flags = (int)NumericFlags.FloatSymbol;
							itemsCollection[i] = item;
						}
						break;

					case NumericFlags.MaskSymbol:
						fMask = false;
						fieldLeng++;
						break;

					case NumericFlags.Sign:
						// Scanning leftward overwrites this, so it ends at the leftmost sign.
						signPos = i;
						break;
				}
			}

		}
		#endregion

		#region Типы

		/// <summary>
		/// States of Parse; only spStart lets the loop end at once at the end of the mask.
		/// </summary>
		[Flags]
		protected enum ParseState
		{
			spStart,				// начало обработки строки
			spTextLeng,				// формат текстового поля
			spNumberLeng,			// формат целой части
			spNumberFloat,			// формат дробной части
			spNumberFloatPart,		// формат дробной части числа
			spNumberStaticPart,		// формат дробной части числа по ДПО
			spDateLeng,				// формат даты
			spTimeLeng,				// формат времени
			spChoiseList,			// формат классификатора
			spChoiseValue			// список классификатора
		}

		// тип символа форматирования (текстового)
		[Flags]
		protected enum TextFlags
		{
			StaticSymbol,			// статический символ
			MaskSymbol,				// символ строки
			Sign					// состояние
		}

		// тип символа форматирования (цифрового)
		[Flags]
		protected enum NumericFlags
		{
			StaticSymbol,			// статический символ
			MaskSymbol,				// символ маски
			Sign,					// состояние
			FloatSymbol,			// статический символ до округления
			FloatMaskSymbol,		// символ маски до округления
			DecimalPoint			// десятичный делитель
		}

		// тип символа форматирования (дата/время)
		[Flags]
		protected enum DateTimeFlags
		{
			StaticSymbol,			// статический символ
			MaskSymbol,				// символ маски
			Sign,					// состояние
			Day,					// символ дня
			Month,					// символ месяца
			Year,					// символ года
			YearBig,				// символ года когда 4-е разряда под год
			Hour,					// символ часа
			Min,					// символ минут
			Sec,					// символ секунды
			Sec100					// символ сотых секунды
		}

		// Структура для символа маски
		protected struct MaskItem
		{
			// конструктор для создания символов простого типа
			public MaskItem(char _char, int _flags)
			{
				Char = _char;
				Flags = _flags;
			}

			public MaskItem(MaskItem value)
			{
				Char = value.Char;
				Flags = value.Flags;
			}

			/// <summary>
			/// Holds a TextFlags, NumericFlags or DateTimeFlags value chosen by the mask kind; 0 is
			/// the literal case in all three, which is why the parser adds plain literals with 0.
			/// </summary>
			public char Char;
			public int Flags;
		}

		// Коллекция символов маски
		protected class MaskItemsCollection : System.Collections.CollectionBase
		{
			public MaskItemsCollection() : base()
			{
			}

			public void Add(char _char, int _flags)
			{
				Add(new MaskItem(_char, _flags));
			}

			/// <summary>
			/// Adds count copies of one item; a zero or negative count adds nothing.
			/// </summary>
			public void Add(char _char, int _flags, int count)
			{
				Add(new MaskItem(_char, _flags), count);
			}

			public void Add(MaskItem value)
			{
				List.Add(value);
			}

			public void Add(MaskItem value, int count)
			{
				for (; count > 0; count--)
				{
					List.Add(value);
				}
			}

			/// <summary>
			/// The getter returns a copy of the stored struct, so changes must be assigned back.
			/// </summary>
			public MaskItem this[int index]
			{
				get	{ return (MaskItem)List[index]; }
				set { List[index] = value; }
			}
		}

		#endregion
	}
}
