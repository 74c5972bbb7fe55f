using System;
using System.Globalization;
using System.Linq;

namespace Protocols.Calsarel
{
    public class DataParser
    {
        /// <summary>
        /// Расшифровка данных драйвера порта
        /// </summary>
        /// <param name="DEVICE">Устройство</param>
        /// <param name="Data">Данные</param>
        /// <returns>Строка с удачно декодированными данными или ноль</returns>
        public static string DECODE_COM_DEVICE(string DEVICE, string Data)
        {
            // Stays "0" only if a decoder returns it; every branch overwrites it.
            string S = "0";
            // Matching is exact and case-sensitive. A null or unknown model name falls to the
            // default branch.
            switch (DEVICE)
            {
                case "KELI_XK3118T1":
                    S = Decode_KELI_XK3118T1(Data);
                    break;
                case "KELI_XK3118T1v2":
                    S = Decode_KELI_XK3118T1v2(Data);
                    break;
                case "CI_5010A":
                    S = Decode_CI_5010A(Data);
                    break;
                case "XK3190_A12ESS":
                    S = Decode_XK3190_A12ESS(Data);
                    break;
                case "KODA_K2":
                    S = Decode_KODA_K2(Data);
                    break;
                case "VE2108":
                    S = Decode_VE2108(Data);
                    break;
                case "XK3190-C8":
                    S = Decode_XK3190_C8(Data);
                    break;
                case "BCA_P80000":
                    S = Decode_BCA_P80000(Data);
                    break;
                case "VISHAY_VT100":
                    S = Decode_VISHAY_VT100(Data);
                    break;
                case "ZEMIK_TITAN12":
                    S = Decode_ZEMIK_TITAN12(Data);
                    break;
                case "CAS_CI_200A": S = Decode_CAS_CI_200A(Data); break;
                default:
                    // Unknown models are decoded with the CI_5010A rule.
                    S = Decode_CI_5010A(Data);
                    break;
            }
            return S;
        }

        /**
         * Расшифровка сигналов весовых термины 
         */
        public static string Decode_CI_5010A(string Data)
        {
            string S = "0";
            int fp = 0;
            int lp = 0;

            // A null input becomes "0 kg", which decodes to "0".
            if (Data == null) Data = "0 kg";
            Data = Data.Trim();
            try
            {
                // Blank input returns empty text rather than "0".
                if(Data == string.Empty || Data.Trim() == "")
                    return string.Empty;

                // The value ends two characters before "kg", skipping the separator before the
                // unit. It is at most 8 characters long. Example: "00012345 kg" has "kg" at 9, so
                // lp = 7, fp = 0 and the result is "00012345".
                lp = Data.IndexOf("kg") - 2;
                fp = lp - 8 + 1;
                // Without "kg", lp is -3. Both clamps then give a single character at position 0.
                if (fp < 0)
                    fp = 0;
                if (lp < fp)
                    lp = fp;
                // Inner spaces are removed so that padded digits join into one number.
                S = Data.Substring(fp, lp - fp + 1).Replace(" ", "").Trim();
            }
            catch
            {
                S = "0";
            }
            return S;
        }
        
        /// <summary>
        /// Расшифровка сигналов весового модуля KELI XK3118T1
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Возвращение удачной расшифровки или ноль</returns>
        public static string Decode_KELI_XK3118T1(string Data)
        {
           // =0.5( kg)    отбираем 0.5
            string S = "0";
            int fp = 0; //first pos
            int lp = 0; //last pos

            // Null or empty input is replaced by a zero frame so the same path yields "0".
            if (Data == null || Data == string.Empty)
                Data = "=0.00(kg)\r";

            Data = Data.Trim();
            try
            {
                // Example: "=0.5(kg)" has "(kg)" at 4 and "=" at 0, so lp = 3, fp = 1 and the
                // value is "0.5".
                lp = Data.IndexOf("(kg)") - 1;
                fp = Data.IndexOf("=") + 1;

                // This reduces to fp <= lp. An empty value returns "0".
                if (!(fp <= lp))
                    return S;

                S = Data.Substring(fp, lp - fp + 1).Trim();
            }
            catch
            {
                S = "0";
            }
            // The dot becomes a comma before parsing, so parsing depends on a culture that uses a
            // comma as the decimal separator.
            S = S.Replace('.', ',');
            
            decimal dValue = 0;
            int iValue = 0;
            // A value that parses as decimal but not as int keeps only its integer part. Example:
            // "0,5" becomes "0".
            if (decimal.TryParse(S, out dValue))
                if(!int.TryParse(S, out iValue))
                {
                    S = S.Substring(0, S.IndexOf(','));
                }
            return S;
        }

        /// <summary>
        /// Расшифровка сигналов весового модуля KELI XK3118T1 ver2
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Возвращение удачной расшифровки или ноль</returns>
        public static string Decode_KELI_XK3118T1v2(string Data)
        {
            // =0.5( kg)    отбираем 0.5
            string S = "0.00";
            int fp = 0; //first pos
            int lp = 0; //last pos

            if (Data == null || Data == string.Empty)
                Data = "=0.00(kg)\r";

            Data = Data.Trim();
            try
            {
                lp = Data.IndexOf("(kg)") - 1;
                fp = Data.IndexOf("=") + 1;

                if (!(fp <= lp))
                    return S;

                S = Data.Substring(fp, lp - fp + 1).Trim();
            }
            catch
            {
                S = "0";
            }
            S = S.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            decimal dValue = 0;
            int iValue = 0;

            // The result is formatted back with the current culture, so the separator in the
            // output follows that culture.
            if (decimal.TryParse(S, out dValue))
                return dValue.ToString();
            else if (int.TryParse(S, out iValue))
                        return iValue.ToString();
                    else
                        return S;
        }

        /// <summary>
        /// Расшифровка сигналов термота CALSAREL XK3190_A12ESS
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Возвращение удачной расшифровки или ноль</returns>
        public static string Decode_XK3190_A12ESS(string Data)
        {
            // хх000/000кг_
            string S = "0";
            int fp = 0; //first pos
            int lp = 0; //last pos

            if (Data == null)
                Data = "ww000000 kg";

            Data = Data.Trim();
            try
            {
                lp = Data.IndexOf(" kg") - 1;
                // The +3 skips "ww" and one more character. Without "ww", fp is 2.
                fp = Data.IndexOf("ww") + 3;

                if (!(fp <= lp))
                    return S;

                S = Data.Substring(fp, lp - fp + 1).Trim();
            }
            catch
            {
                S = "0";
            }
            return S;
        }

        /// <summary>
        /// Расшифровка сигналов ZEMIK_TITAN12
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Возвращение удачной расшифровки или ноль</returns>
        public static string Decode_ZEMIK_TITAN12(string Data)
        {
            // wn000 . 000kg_
            string S = "0";
            int fp = 0; //first pos
            int lp = 0; //last pos

            if (Data == null)
                Data = "wn000.000kg";

            Data = Data.Trim();
            try
            {
                lp = Data.IndexOf("kg") - 1;
                // The +3 skips "wn" and one separator character.
                fp = Data.IndexOf("wn") + 3;

                if (!(fp <= lp))
                    return S;

                S = Data.Substring(fp, lp - fp + 1).Trim();
                // The fraction is dropped, so "000.500" becomes "000".
                if (S.Contains(".") && S.Length > 0)
                    S = S.Remove(S.IndexOf("."));
                }
            catch
            {
                S = "0";
            }
            return S;
        }

        /// <summary>
        /// Расшифровка сигналов BCA_P80000
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Возвращение удачной расшифровки или ноль</returns>
        public static string Decode_BCA_P80000(string Data)
        {
            // wn00000000kg_
            string S = "0";
            int fp = 0; //first pos
            int lp = 0; //last pos

            if (Data == null)
                Data = "ww00000000kg";

            Data = Data.Trim();
            try
            {
                lp = Data.IndexOf("kg") - 1;
                // The marker is "ww", although the format note above shows "wn".
                fp = Data.IndexOf("ww") + 3;

                if (!(fp <= lp))
                    return S;

                S = Data.Substring(fp, lp - fp + 1).Trim();
            }
            catch
            {
                S = "0";
            }
            return S;
        }

        /// <summary>
        /// Расшифровка сигналов VISHAY_VT100
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Возвращение удачной расшифровки или ноль</returns>
        public static string Decode_VISHAY_VT100(string Data)
        {
            // xx000KG_ | xx•34.5KG_ | -xx10•4KG_
            string S = "0";
            int fp = 0; //first pos
            int lp = 0; //last pos

            if (Data == null)
                Data = "00KG";

            // Upper-casing lets both "kg" and "KG" match.
            Data = Data.Trim().ToUpper();
            try
            {
                lp = Data.IndexOf("KG") - 1;
                // The first character (a status or sign position) is always skipped.
                fp = 1;

                if (!(fp <= lp))
                    return S;

                S = Data.Substring(fp, lp - fp + 1).Trim();
            }
            catch
            {
                S = "0";
            }
            return S;
        }


        public static string Decode_KODA_K2(string Data)
        {
            // x xx000000 xx  xxxxxxxx xxx
            // 1  8_15      19 20_27   28
            string S = "0";
            // Null input or trimmed input shorter than 15 characters returns "0".
            try
            {
                S = Data.Trim().Substring(8, 7).Trim();
            }
            catch
            {
                return "0";
            }
            // Only the integer part is kept. Example: "559.96" becomes "559".
            if (S.Contains('.'))
            {
                // 559.96 oh shit too much accuracy here
                // anyway, round data to the less postition is a good practice
                S = S.Substring(0, S.IndexOf('.'));
            }
            return S;
        }

        public static string Decode_VE2108(string Data)
        {
            string S = "0";
            //[STX]â+035.42k[CR] -> +035.42k
            try
            {
                S = Data.Trim().Replace("o","").Substring(1, 9).Trim().Replace(" ", "");
            }
            catch
            {
                return "0";
            }
            double dVal = 0;

            try
            {
                // The factor 100 turns two decimals into whole units. Example: 35.42 becomes 3542.
                dVal = (double.Parse(S.Replace(',', '.'), CultureInfo.InvariantCulture))* 100;
            }
            catch
            {
                dVal = 0;
            }

            S = dVal.ToString();
            // A culture that prints '.' would still keep only the integer part.
            if (S.Contains('.'))
            {
                S = S.Substring(0, S.IndexOf('.'));
            }
            return S;
        }

        /// <summary>
        /// Выделение значения фиксированной длины, заканчивающегося в заданной позиции
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Выделенное значение</returns>
        public static string Decode_Any(string Data, int DataLength = 8, int LastPos = 16)
        {
            // +000360.31__
            string S = string.Empty;
            int lp = LastPos;
            // With the defaults, the value covers indices 9 to 16. Data must hold at least fp +
            // DataLength characters, or Substring throws.
            int fp = lp - DataLength + 1;
            
            if (fp < 0)
                fp = 0;
            S = Data.Substring(fp, DataLength).Replace(" ", "").Trim();
            return S;
        }

        public static string Decode_Any(string Data, string StableString, int DataStartPosition, int DataLastPosition, int SignPosition, int EndPacketSymbol)
        {
            // +000360.31__
            string S = string.Empty;
            string StrTemp = string.Empty;
            // Any bytes before StableString are discarded.
            int position = Data.IndexOf(StableString);
            char sign;      
            
            // Without StableString the result is empty text.
            if(position < 0)
                return S;

            //position has to be some garbadge 'em first
            StrTemp = Data.Substring(position);
            // A packet no longer than EndPacketSymbol is returned from StableString onward,
            // undecoded.
            if (StrTemp.Length > EndPacketSymbol)
            {
                string sOperation = StrTemp.Substring(0, StableString.Length); //sOperation has to be #pr or #dataval
                // The leading characters are compared over the full length of StableString.
                if (sOperation == StableString)
                {
                    sign = StrTemp[SignPosition];
                    // SignPosition and both data positions count from the start of StableString,
                    // not from the start of Data.
                    StrTemp = StrTemp.Substring(DataStartPosition, DataLastPosition-DataStartPosition);
                    StrTemp = StrTemp.Trim();
                    // Only a minus sign is restored; a plus sign is dropped.
                    if (sign == '-')
                        StrTemp = sign.ToString() + StrTemp;

                    // Only the first comma, or else the first dot, is removed. Example: "360.31"
                    // becomes "36031", so the value is scaled by the count of decimals.
                    position = StrTemp.IndexOf(',');
                    if (position >= 0)
                    {
                        StrTemp = StrTemp.Remove(position, 1);
                    }
                    else
                    {
                        position = StrTemp.IndexOf('.');
                        if (position >= 0)
                        {
                            StrTemp = StrTemp.Remove(position, 1);
                        }
                    }
                }
            }
            S = StrTemp;       
            return S;
        }

        /// <summary>
        /// Расшифровка сигналов XK3190_C8
        /// </summary>
        /// <param name="Data">Данные с порта</param>
        /// <returns>Возвращение удачной расшифровки или ноль</returns>
        public static string Decode_XK3190_C8(string Data)
        {
            // â +000360.31__
            string S = "0,00";

            Data = Data.Trim();
            try
            {
                // Without '+', the result is "----" rather than a number.
                if (Data.Contains("+"))
                {
                    // Six integer digits, a separator and two decimals follow the first '+'; the
                    // separator becomes a comma. A shorter tail throws, and the empty catch then
                    // keeps "0,00".
                    Data = Data.Substring(Data.IndexOf('+') + 1, 9);
                    S = string.Format("{0},{1}", Data.Substring(0, 6), Data.Substring(7, 2));
                }
                else
                    S = "----";
    
            }
            catch
            {
            }
            return S;
        }

        public static string Decode_CAS_CI_200A(string Data)
        {
            // (STX) 1,n (longitud)(valor) U U U U ETX
            //       5   9               12 13 14 15  16
            string S = "0";
            
            // Null input returns "0".
            if (Data != null)
            {
                Data = Data.Trim().ToUpper();
                //(STX)n,1288599 kg ETX  ETX:0x04 I 
                //           10          
                if(Data.ToUpper().Contains("KG") && Data.Length > 16)
                {
                    // The length check ensures the 17 characters this needs; shorter text returns "0".
                    S = Data.Substring(9, 8).Trim(); // кол-во цифр 16 последняя
                }
            }
            return S;
        }
    }
}
