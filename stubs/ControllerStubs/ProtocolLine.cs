// Not a stand-in itself: the line format shared by the stand-ins FileInfoTrans and VrcInterface.
// A line is its text, the byte sum of the text as two hex digits, then CRLF, as
// ControllerCommunication.CreateSendCommand builds and ControllerCommunication.CheckSum checks it.
using System.Text;

namespace ControllerStubs
{
    /// <summary>
    /// Protocol line of the virtual robot controller
    /// </summary>
    internal static class ProtocolLine
    {
        /// <summary>
        /// Command ID of a file transfer line; the third ID digit is the file type.
        /// The line is "!992F" + type + offset in the file (8 hex digits) + the bytes (2 hex digits each).
        /// </summary>
        public const string IdFileTransfer = "2F";

        /// <summary>
        /// Adds the checksum and CRLF to a line text
        /// </summary>
        public static byte[] Create(string text)
        {
            return Encoding.ASCII.GetBytes(text + CalculateCheckSum(text) + "\r\n");
        }

        /// <summary>
        /// Byte sum of the text, modulo 256, as two uppercase hex digits
        /// </summary>
        public static string CalculateCheckSum(string text)
        {
            byte sum = 0;
            foreach (byte b in Encoding.ASCII.GetBytes(text))
            {
                sum += b;
            }
            return sum.ToString("X2");
        }
    }
}
