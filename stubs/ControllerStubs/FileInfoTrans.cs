// Stand-in for FileInfoTransAccessable.FileInfoTrans, the file converter of the outside library
// FileInfoTransAccessable. It packs the bytes of a program, position or parameter file into file
// transfer lines (see ProtocolLine) that the stand-in VrcInterface takes apart again.
using System;
using System.IO;
using System.Text;
using ControllerStubs;

namespace FileInfoTransAccessable
{
    /// <summary>
    /// File converter
    /// </summary>
    public static class FileInfoTrans
    {
        /// <summary>
        /// Bytes of the file in one transfer line
        /// </summary>
        const int SizeDataLine = 128;

        /// <summary>
        /// Converts a file into transfer lines
        /// </summary>
        /// <param name="buffer">receives the lines</param>
        /// <param name="size">receives the length of the lines in bytes</param>
        /// <param name="path">file path</param>
        /// <param name="type">file type; its number goes into the command ID. Any enum is taken, so the
        /// program's own ControllerCommunication.TypeFile is passed without a cast.</param>
        /// <returns>0 = done, 1 = the file cannot be read, 2 = the lines do not fit the buffer</returns>
        public static int TransformToPrtIai(byte[] buffer, ref int size, string path, Enum type)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                return 1;
            }

            int index = 0;
            int offset = 0;
            // An empty file still gives one line without bytes, so the controller learns that it is empty.
            do
            {
                int count = Math.Min(SizeDataLine, data.Length - offset);
                var text = new StringBuilder("!99" + ProtocolLine.IdFileTransfer + Convert.ToInt32(type).ToString("X1") + offset.ToString("X8"));
                for (int i = 0; i < count; i++)
                {
                    text.Append(data[offset + i].ToString("X2"));
                }
                byte[] line = ProtocolLine.Create(text.ToString());
                if (index + line.Length > buffer.Length)
                {
                    return 2;
                }
                line.CopyTo(buffer, index);
                index += line.Length;
                offset += count;
            } while (offset < data.Length);

            size = index;
            return 0;
        }
    }
}
