// Stand-in for Common.SELCntrErrorMessage, the controller's error-message table in an outside
// library. It holds no table: every error number gets a text that names it.
namespace Common
{
    /// <summary>
    /// Controller error messages
    /// </summary>
    public static class SELCntrErrorMessage
    {
        /// <summary>
        /// Text of an error
        /// </summary>
        /// <param name="errorNo">error number</param>
        /// <param name="uiCultureName">UI culture name ("" = neutral); the stand-in has one language only</param>
        /// <returns>the text; "" would mean an unknown error</returns>
        public static string Get(uint errorNo, string uiCultureName)
        {
            return string.Format("Controller error {0:X3}", errorNo);
        }
    }
}
