/*
 * Holds a fixed default boolean and turns text into a bool. The string overload parses with
 * bool.Parse and hands the result to the bool overload, which returns it unchanged.
 */
namespace BranoFen.Windows.AllProject.Utility
{
    public class BoolAttribute
    {
        #region フィールド

        private bool m_defaultValue;

        #endregion

        #region プロパティ

        public bool DefaultValue
        {
            get { return this.m_defaultValue; }
        }

        #endregion

        #region コンストラクタ

        public BoolAttribute(bool defaultValue)
        {
            this.m_defaultValue = defaultValue;
        }

        #endregion

        #region 文字列のパース

        public bool Parse(string str)
        {
            bool value;
            try
            {
                // bool.Parse accepts "True" or "False" in any letter case, with surrounding white
                // space. Other text raises FormatException and null raises ArgumentNullException;
                // both pass straight to the caller.
                value = bool.Parse(str);
            }
            catch
            {
                throw;
            }

            return this.Parse(value);
        }

        #endregion

        #region 数値のパース

        public bool Parse(bool value)
        {
            return value;
        }

        #endregion
    }
}
