/*
 * Restricts a value of type T to a fixed list of allowed values and keeps a default. Text is
 * converted to T through the TypeDescriptor converter for T. Both Parse overloads end in the same
 * membership test, which raises OverflowException for anything not in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BranoFen.Windows.AllProject.Utility
{
    public class EnumAttribute<T>
    {
        #region フィールド

        private T m_defaultValue;
        private List<T> m_availableValue;

        #endregion

        #region プロパティ

        public T DefaultValue
        {
            get { return m_defaultValue; }
        }

        public List<T> AvailableValue
        {
            get { return this.m_availableValue; }
        }
        #endregion

        #region コンストラクタ

        public EnumAttribute(T[] availableValue, T defaultValue)
        {
            // The array is copied into a new list, so later changes to the caller's array have no
            // effect here. The AvailableValue property hands out this list itself, not a copy.
            this.m_availableValue = new List<T>(availableValue);
            this.m_defaultValue = defaultValue;
        }

        #endregion

        #region 文字列から列挙値を取得する。

        public T Parse(string str)
        {
            // There is no nullable option here, unlike the numeric attributes: null or empty text
            // always throws ArgumentNullException.
            if (str == null || str == "")
            {
                throw new ArgumentNullException();
            }

            T value;
            try
            {
                value = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(str);
            }
            catch
            {
                throw;
            }

            return this.Parse(value);
        }

        #endregion

        #region 列挙値の検査

        public T Parse(T value)
        {
            // Membership is tested with List.Contains, which uses the default equality for T.
            if (!this.AvailableValue.Contains(value))
            {
                throw new OverflowException();
            }

            return value;
        }

        #endregion
    }
}
