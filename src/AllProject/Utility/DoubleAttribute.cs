/*
 * Describes an allowed double range with an optional default and a nullable flag, and checks
 * values against it. Parse(string) handles null or empty input first: it returns null or throws
 * ArgumentNullException, depending on the flag. Any other text is parsed and passed to the numeric
 * overload. That overload applies the same null rule and then an inclusive range check.
 */
using System;
using System.Globalization;

namespace BranoFen.Windows.AllProject.Utility
{
    public class DoubleAttribute
    {
        #region フィールド

        private double m_minValue;
        private double m_maxValue;
        private double? m_defaultValue;
        private bool m_nullable;

        #endregion

        #region プロパティ

        public double MinValue
        {
            get { return this.m_minValue; }
        }

        public double MaxValue
        {
            get { return this.m_maxValue; }
        }

        public double? DefaultValue
        {
            get { return this.m_defaultValue; }
        }

        /// <summary>
        /// Private, and read only inside Parse, where it decides whether a missing value gives null
        /// or an ArgumentNullException.
        /// </summary>
        private bool Nullable
        {
            get { return this.m_nullable; }
        }

        #endregion

        #region コンストラクタ

        public DoubleAttribute(double minValue, double maxValue, double? defaultValue = null, bool nullable = false)
        {
            this.m_minValue = minValue;
            this.m_maxValue = maxValue;
            this.m_defaultValue = defaultValue;
            this.m_nullable = nullable;
        }

        #endregion

        #region 文字列のパース

        public double? Parse(string str)
        {
            if (str == null || str == "")
            {
                if (this.Nullable)
                {
                    return default(double?);
                }
                else
                {
                    throw new ArgumentNullException();
                }
            }

            double value;
            try
            {
                // The decimal separator of StringUtility.EuropeanNumberFormatInfo, the German
                // comma, is replaced by the invariant dot before an invariant parse. So "12,5" and
                // "12.5" both give 12.5. Parse exceptions reach the caller unchanged.
                str = str.Replace(StringUtility.EuropeanNumberFormatInfo.NumberDecimalSeparator, CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator);
                value = double.Parse(str, CultureInfo.InvariantCulture.NumberFormat);
            }
            catch
            {
                throw;
            }

            return this.Parse(value);
        }

        #endregion

        #region 数値のパース

        public double? Parse(double? value)
        {
            if (!value.HasValue)
            {
                if (this.Nullable)
                {
                    return default(double?);
                }
                else
                {
                    throw new ArgumentNullException();
                }
            }

            // The bounds are inclusive. With MinValue 0 and MaxValue 10, 10 is returned while 12.5
            // raises OverflowException. NaN fails both comparisons and raises it too.
            if (this.MinValue <= value && value <= this.MaxValue)
            {
                return value;
            }
            else
            {
                throw new OverflowException();
            }
        }

        #endregion
    }
}
