/*
 * Describes a string length range and a default string. Parse returns the input when its length
 * lies within the inclusive range and raises OverflowException otherwise.
 */
using System;

namespace BranoFen.Windows.AllProject.Utility
{
    public class StringAttribute
    {
        #region フィールド

        private int m_minLength;
        private int m_maxLength;
        private String m_defaultString;

        #endregion

        #region プロパティ

        public int MinLength
        {
            get { return this.m_minLength; }
        }

        public int MaxLength
        {
            get { return this.m_maxLength; }
        }

        public string DefaultString
        {
            get { return this.m_defaultString; }
        }

        #endregion

        #region コンストラクタ

        public StringAttribute(int minLength, int maxLength, string defaultString)
        {
            this.m_minLength = minLength;
            this.m_maxLength = maxLength;
            this.m_defaultString = defaultString;
        }

        #endregion

        #region 文字列のパース
        /// <summary>
        /// 文字列のパース
        /// </summary>
        /// <param name="str">パースする文字列</param>
        /// <returns>パースした文字列</returns>
        /// <exception cref="System.OverflowException">指定した文字列が[MinLength, MaxLength]の間でない場合</exception>
        public string Parse(string str)
        {
            // A null str throws NullReferenceException at str.Length. With MinLength 1 and
            // MaxLength 8, "" raises OverflowException, "abc" is returned, and an eight-character
            // string still passes.
            if (this.MinLength <= str.Length && str.Length <= this.MaxLength)
            {
                return str;
            }
            else
            {
                throw new OverflowException();
            }
        }

        #endregion
    }
}
