/*
 * Describes an allowed int range with an optional default and a nullable flag, and checks values
 * with the same two-step Parse scheme as DoubleAttribute. Text is checked for null or empty and
 * then parsed. The number goes to the numeric overload, which applies the null rule and then the
 * inclusive range check.
 */
using System;

namespace BranoFen.Windows.AllProject.Utility
{
    public class IntAttribute
    {
        #region フィールド

        private int m_minValue;
        private int m_maxValue;
        private int? m_defaultValue;
        private bool m_nullable;

        #endregion

        #region プロパティ

        public int MinValue
        {
            get { return this.m_minValue; }
        }

        public int MaxValue
        {
            get { return this.m_maxValue; }
        }

        public int? DefaultValue
        {
            get { return this.m_defaultValue; }
        }

        /// <summary>
        /// Private, and read only by Parse, to choose between returning null and throwing
        /// ArgumentNullException for missing input.
        /// </summary>
        private bool Nullable
        {
            get { return this.m_nullable; }
        }

        #endregion

        #region コンストラクタ

        public IntAttribute(int minValue, int maxValue, int? defaultValue = null, bool nullable = false)
        {
            this.m_minValue = minValue;
            this.m_maxValue = maxValue;
            this.m_defaultValue = defaultValue;
            this.m_nullable = nullable;
        }

        #endregion

        #region 文字列のパース

        public int? Parse(string str)
        {
            if (str == null || str == "")
            {
                if (this.Nullable)
                {
                    return (null);
                }
                else
                {
                    throw new ArgumentNullException();
                }
            }

            int value;
            try
            {
                // int.Parse uses the current culture and rejects decimals such as "1.5" with
                // FormatException. Text beyond the int range throws OverflowException. Both
                // exceptions propagate.
                value = int.Parse(str);
            }
            catch
            {
                throw;
            }

            // The cast to int? selects the numeric overload, so string and numeric input share one
            // validation path.
            return this.Parse((int?)value);
        }

        #endregion

        #region 数値のパース

        public int? Parse(int? value)
        {
            if (!value.HasValue)
            {
                if (this.Nullable)
                {
                    return (null);
                }
                else
                {
                    throw new ArgumentNullException();
                }
            }

            // The bounds are inclusive. With MinValue 1 and MaxValue 100, "100" returns 100, while
            // "0" or "101" raises OverflowException.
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
