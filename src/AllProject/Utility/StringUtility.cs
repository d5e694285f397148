using System;
using System.Globalization;
using System.Drawing;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.AllProject.Utility
{
    ///<summary>
    /// 文字列の取扱に係わるクラスのユーティリティ
    ///</summary>
    public class StringUtility
    {
        static public readonly NumberFormatInfo EuropeanNumberFormatInfo = new CultureInfo("de-de", false).NumberFormat;

        #region ToShort (Object -> short)

        ///<summary>
        ///文字列型をshort型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">変換元の文字列がnull、範囲外、あるいは数値に変換できない文字列</exception>
        public static short ToShort(string str)
        {
            short number;

            try
            {
                // NumberStyles.Integer allows surrounding white space and a leading sign, but no
                // separators or decimals. " -12 " parses, while "1,000", "1.0" and values outside
                // the short range become ArgumentException.
                if (!short.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    throw new ArgumentException();
                }
            }
            catch
            {
                throw;
            }

            return number;
        }

        #endregion

        #region ToInt (Object -> int)

        ///<summary>
        ///文字列型をint型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">変換元の文字列がnull、範囲外、あるいは数値に変換できない文字列</exception>
        public static int ToInt(string str)
        {
            int number;

            try
            {
                // Same rules as ToShort, applied to the int range.
                if (!int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    throw new ArgumentException();
                }
            }
            catch
            {
                throw;
            }

            return number;
        }

        ///<summary>
        ///radixで指定された進数の数値が記載された文字列を10進数のint型に変換する。
        ///</summary>
        ///<param name="str">数値が記載された文字列</param>
        ///<param name="radix">10進数に変換する数値が記載された文字列の進数</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">str または radix が有効な値でない場合</exception>
        public static int ToInt(string str, int radix)
        {
            try
            {
                // Convert.ToInt32 accepts a radix of 2, 8, 10 or 16; ("FF", 16) gives 255. Any
                // failure, including a bad radix, is rethrown as a bare ArgumentException without
                // the original exception.
                return Convert.ToInt32(str, radix);
            }
            catch
            {
                throw new ArgumentException();
            }
        }

        #endregion

        #region ToLong (Object -> long)

        ///<summary>
        ///文字列型をlong型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">変換元の文字列がnull、範囲外、あるいは数値に変換できない文字列</exception>
        public static long ToLong(string str)
        {
            long number;

            try
            {
                // Same invariant integer rules, applied to the long range.
                if (!long.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    throw new ArgumentException();
                }
            }
            catch
            {
                throw;
            }

            return number;
        }

        #endregion

        #region ToDouble (Object -> double)

        ///<summary>
        ///文字列型をdouble型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">変換元の文字列が範囲外、あるいは数値に変換できない文字列</exception>
        public static double ToDouble(string str)
        {
            // The German decimal comma is replaced by a dot before parsing, so "3,25" and "3.25"
            // both give 3.25. NumberStyles.Float allows a sign, a decimal point and an exponent,
            // but no thousands separators. A null str throws NullReferenceException at Replace,
            // before TryParse is reached.
            str = str.Replace(EuropeanNumberFormatInfo.NumberDecimalSeparator, CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator);
            double number;

            try
            {
                if (!double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    throw new ArgumentException();
                }
            }
            catch
            {
                throw;
            }

            return number;
        }

        #endregion

        #region ToString (Sel.Ext -> string)

        ///<summary>
        ///Sel.Ext?型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のSel.Ext?列挙型</param>
        ///<returns>変換した値</returns>
        public static string ToString(Ext? value)
        {
            // Each listed Ext member maps to its own name. Null or any other value gives an empty
            // string.
            switch (value)
            {
                case Ext.LD:
                    return "LD";

                case Ext.A:
                    return "A";

                case Ext.O:
                    return "O";

                case Ext.AB:
                    return "AB";

                case Ext.OB:
                    return "OB";

                default:
                    return string.Empty;
            }
        }

        #endregion

        #region ToString (int -> string)

        ///<summary>
        ///ushort型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のushort型</param>
        ///<returns>変換した値</returns>
        public static string ToString(ushort value)
        {
            return value.ToString();
        }

        ///<summary>
        ///short型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のshort型</param>
        ///<returns>変換した値</returns>
        public static string ToString(short value)
        {
            return value.ToString();
        }

        ///<summary>
        ///int型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のint型</param>
        ///<returns>変換した値</returns>
        public static string ToString(int value)
        {
            return value.ToString();
        }

        ///<summary>
        ///int?型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のint?型</param>
        ///<returns>変換した値</returns>
        public static string ToString(int? value)
        {
            // Nullable ToString gives an empty string when value is null.
            return value.ToString();
        }

        ///<summary>
        ///long型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のlong型</param>
        ///<returns>変換した値</returns>
        public static string ToString(long value)
        {
            return value.ToString();
        }

        #endregion

        #region ToString (double -> string)

        ///<summary>
        ///double型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のdouble型</param>
        ///<returns>変換した値</returns>
        public static string ToString(double value)
        {
            // Formats with the current culture, so the decimal separator can come out as a comma.
            return value.ToString();
        }

        ///<summary>
        ///double?型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のdouble?型</param>
        ///<returns>変換した値</returns>
        public static string ToString(double? value)
        {
            return value.ToString();
        }

        ///<summary>
        ///display表示用のdouble型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のdouble型</param>
        ///<param name="numDecimal">小数点以下の桁数</param>
        ///<returns>変換した値</returns>
        public static string ToString(double value, int numDecimal)
        {
            // The inner Format builds the format string: numDecimal 3 yields "{0:F3}", so 2.5
            // becomes "2.500" with the current culture's separator.
            return string.Format(string.Format("{{0:F{0}}}", numDecimal), value);
        }

        //XMLファイル格納用に小数点をドット'.'で表示する
        public static string ToStringDecimalDot(double value, int numDecimal)
        {
            // en-US always uses '.', so the output is the same on any machine; (2.5, 2) gives
            // "2.50".
            CultureInfo culture = new CultureInfo("en-US");
            string f = string.Format("{{0:F{0}}}", numDecimal);
            return string.Format(culture, f, value);
        }

        //同じ時間に同じ文字数かつ、できるだけ精密にしたい表示の場合の変換方法
        public static string ToStringMaxLengthDecimalDot(double value, int maxLength)
        {
            // Casting to long drops the fraction, and the count includes the minus sign for values
            // at or below -1; -1.5 counts as "-1", two characters.
            int numDecimalPart = ((long)value).ToString().Length;      //整数部の文字数
            int numDecimal = maxLength - numDecimalPart - 1;    //小数部の桁数、.を足すので-1しておく
            //表示できるか分からないが、一応、0もしくは負の数になった時には0を表示しておいて、変換エラーを防ぐ
            if (numDecimal < 0)
            {
                numDecimal = 0;
            }
            CultureInfo culture = new CultureInfo("en-US");
            string f = string.Format("{{0:F{0}}}", numDecimal);
            // en-US formatting guarantees that the separator is the '.' that the trimming below
            // removes.
            string displayString = string.Format(culture, f, value);
            // Trailing zeros are trimmed only when there is a fractional part, which keeps "100"
            // from losing its zeros under F0. For 12.5 with maxLength 6, the integer part "12"
            // leaves 3 decimals and "12.500" trims to "12.5". For 3.0 with maxLength 5, "3.000"
            // becomes "3." and then "3".
            if (numDecimal > 0)
            {
                displayString = displayString.TrimEnd(new char[] { '0' });//最後の0は省く
            }
            //最後に残った小数点を省く
            displayString = displayString.TrimEnd(culture.NumberFormat.NumberDecimalSeparator.ToCharArray());

            return displayString;
        }

        #endregion

        #region ToString (Object -> String)

        public static string ToString(object value)
        {
            // Chosen only when no more specific overload fits the argument's static type. A null
            // value throws NullReferenceException.
            return value.ToString();
        }

        #endregion

        #region ToUShort (string -> ushort)

        ///<summary>
        ///文字列型をushort型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">変換元の文字列がnull、範囲外、あるいは数値に変換できない文字列</exception>
        public static ushort ToUShort(string str)
        {
            ushort number;

            try
            {
                // Same invariant integer rules. A leading minus on any nonzero value is out of
                // range and becomes ArgumentException.
                if (!ushort.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    throw new ArgumentException();
                }
            }
            catch
            {
                throw;
            }

            return number;
        }


        #endregion

        #region ToBool (string -> bool)

        ///<summary>
        ///文字列型をbool型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">変換元の文字列がnull、あるいはbool値に変換できない文字列</exception>
        public static bool ToBool(string str)
        {
            bool value;

            try
            {
                // bool.TryParse accepts "true" or "false" in any letter case, with surrounding
                // white space. Numbers such as "1" are rejected and become ArgumentException.
                if (!bool.TryParse(str, out value))
                {
                    throw new ArgumentException();
                }
            }
            catch
            {
                throw;
            }

            return value;
        }

        #endregion

        #region ToFloat (string -> float)

        ///<summary>
        ///文字列型をfloat型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        ///<exception cref="System.ArgumentException">変換元の文字列がnull、範囲外、あるいは数値に変換できない文字列</exception>
        public static float ToFloat(string str)
        {
            float fnum;

            try
            {
                if (!float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out fnum))
                {
                    throw new ArgumentException();
                }
            }
            catch
            {
                throw;
            }

            return fnum;
        }

        #endregion

        #region ToColor (string -> color)

        ///<summary>
        ///文字列型をcolor型に変換する。
        ///</summary>
        ///<param name="str">変換元の文字列</param>
        ///<returns>変換した値</returns>
        public static Color ToColor(string str)
        {
            try
            {
                // ColorTranslator.FromHtml reads "#RRGGBB" text and known colour names. Its
                // exceptions reach the caller unchanged.
                return ColorTranslator.FromHtml(str);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region ToString (Color -> string)

        ///<summary>
        ///color型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のcolor型</param>
        ///<returns>変換した値</returns>
        public static string ToString(Color value)
        {
            // Inverse of ToColor: a named colour comes back as its name, any other as "#RRGGBB"
            // without the alpha channel, and ToColor can read either form back.
            return ColorTranslator.ToHtml(value);
        }

        #endregion

        #region ToString (双値型 -> string)
        ///<summary>
        ///bool型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のbool型</param>
        ///<returns>変換した値</returns>        
        public static string ToString(bool value)
        {
            return value.ToString();
        }

        ///<summary>
        ///float型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のfloat型</param>
        ///<returns>変換した値</returns>        
        public static string ToString(float value)
        {
            return value.ToString();
        }
        #endregion

        #region ToString (float -> string)

        ///<summary>
        ///display表示用のfloat型をstring型に変換する。
        ///</summary>
        ///<param name="value">変換元のFloat型</param>
        ///<param name="numDecimal">小数点以下の桁数</param>
        ///<returns>変換した値</returns>
        public static string ToString(float value, int numDecimal)
        {
            // Same nested format-string scheme as the double overload, formatted with the current
            // culture.
            return string.Format(string.Format("{{0:F{0}}}", numDecimal), value);
        }

        #endregion
    }
}
