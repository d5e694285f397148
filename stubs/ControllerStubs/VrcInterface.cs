// Stand-in for VirtualRobotController.VrcInterface, the in-process virtual robot controller of the
// outside library VirtualRobotController. It answers each "!99" command that ControllerCommunication
// sends with a normal "#99" response in the layout ControllerCommunication's Index... enums give,
// keeps the files transferred to it (see FileInfoTrans), and once the program is executed reports
// the points of the position file in order on axis-status inquiries, then the program as ended,
// with the time since the execution as the cycle time. It does not interpret the SEL program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using ControllerStubs;

namespace VirtualRobotController
{
    /// <summary>
    /// Virtual robot controller
    /// </summary>
    public class VrcInterface
    {
        /// <summary>
        /// Error number answered for a line with a wrong checksum or an unknown command
        /// </summary>
        const uint NoErrorIllegalCommand = 0x0A1;

        /// <summary>
        /// File type number of the position file (ControllerCommunication.TypeFile.Position)
        /// </summary>
        const int TypeFilePosition = 1;

        /// <summary>
        /// Number of axes
        /// </summary>
        const int QuantityAxis = 4;

        /// <summary>
        /// Cycle-time measuring status: 0 unmeasured, 1 measuring, 2 completed (CycleTime.StatusMeasurement)
        /// </summary>
        const int StatusMeasuring = 1;
        const int StatusCompleted = 2;

        /// <summary>
        /// Responses not yet fetched
        /// </summary>
        Queue<byte[]> m_queueResponse = new Queue<byte[]>();

        /// <summary>
        /// Transferred files by file type number
        /// </summary>
        Dictionary<int, MemoryStream> m_files = new Dictionary<int, MemoryStream>();

        /// <summary>
        /// Points of the position file, per axis in 0.001 mm; null until the program is executed
        /// </summary>
        List<int[]> m_positions;

        /// <summary>
        /// Next point to report
        /// </summary>
        int m_indexPosition;

        /// <summary>
        /// Current axis positions [0.001 mm]
        /// </summary>
        int[] m_current = new int[QuantityAxis];

        /// <summary>
        /// Number of cycle-time measurements set
        /// </summary>
        int m_quantityCycleTimeMeasurement;

        /// <summary>
        /// Time since the program execution
        /// </summary>
        Stopwatch m_stopwatch = new Stopwatch();

        /// <summary>
        /// Whether the program runs
        /// </summary>
        bool IsRunning
        {
            get { return m_positions != null && m_indexPosition < m_positions.Count; }
        }

        /// <summary>
        /// Receives a command line and queues its response
        /// </summary>
        /// <param name="command">command line, ending in checksum and CRLF</param>
        /// <param name="length">length of the line</param>
        /// <returns>always 0</returns>
        public int ReceivingIAIProtocolData(byte[] command, int length)
        {
            string text = Encoding.ASCII.GetString(command, 0, Math.Max(length - 4, 0));
            string response = null;
            if (text.Length >= 6 && text.StartsWith("!99") &&
                Encoding.ASCII.GetString(command, text.Length, 2) == ProtocolLine.CalculateCheckSum(text))
            {
                response = CreateResponse(text.Substring(3, 3), text);
            }
            m_queueResponse.Enqueue(ProtocolLine.Create(response ?? "&99" + NoErrorIllegalCommand.ToString("X3")));
            return 0;
        }

        /// <summary>
        /// Hands out the oldest queued response
        /// </summary>
        /// <param name="response">the response line</param>
        /// <returns>its length; 0 = none</returns>
        public int SendingIAIProtocolData(out byte[] response)
        {
            response = m_queueResponse.Count > 0 ? m_queueResponse.Dequeue() : null;
            return response == null ? 0 : response.Length;
        }

        /// <summary>
        /// Carries out a command
        /// </summary>
        /// <param name="id">command ID</param>
        /// <param name="text">command line without checksum and CRLF</param>
        /// <returns>the normal response without checksum and CRLF; null = unknown command</returns>
        string CreateResponse(string id, string text)
        {
            string response = "#99" + id;
            switch (id)
            {
                case "250":     // controller function setting
                case "24F":     // memory initialization
                case "26A":     // FROM clearing and writing
                case "293":     // maintenance information change
                    return response;
                case "25B":     // software reset: the program stops
                    m_positions = null;
                    return response;
                case "29D":     // cycle-time measurement setting: program, quantity, start and end step
                    m_quantityCycleTimeMeasurement = int.Parse(text.Substring(8, 1), NumberStyles.HexNumber);
                    return response;
                case "253":     // program execution
                    m_positions = ReadPositions();
                    m_indexPosition = 0;
                    m_stopwatch.Restart();
                    return response;
                case "215":     // system status: no serious error, no new error, all status bits off
                    return response + "0" + "000" + "000" + "00000000";
                case "29E":     // program status 2: program, status, step, ..., measurement quantity, status and time
                    int status = (m_quantityCycleTimeMeasurement == 0 || m_positions == null) ? 0 : (IsRunning ? StatusMeasuring : StatusCompleted);
                    return response + text.Substring(6, 2) + (IsRunning ? "1" : "0") + "0000" + "0000000" +
                        m_quantityCycleTimeMeasurement.ToString("X1") + status.ToString("X4") +
                        (status == StatusCompleted ? m_stopwatch.ElapsedMilliseconds : 0).ToString("X8");
                case "212":     // axis status: each inquiry during the run moves to the next point
                    bool isMoving = IsRunning;
                    if (isMoving)
                    {
                        m_current = m_positions[m_indexPosition++];
                        if (!IsRunning)
                        {
                            m_stopwatch.Stop();
                        }
                    }
                    int patternAxis = int.Parse(text.Substring(6, 2), NumberStyles.HexNumber);
                    response += text.Substring(6, 2);
                    for (int axis = 0; axis < QuantityAxis; axis++)
                    {
                        if ((patternAxis & (1 << axis)) != 0)
                        {
                            response += (isMoving ? "01" : "00") + "000000" + m_current[axis].ToString("X8");
                        }
                    }
                    return response;
                case "216":     // error information: the number asked for, no details
                    return response + text.Substring(9, 3) + new string('0', 8 * 8);
            }
            if (id.StartsWith(ProtocolLine.IdFileTransfer))
            {
                int type = int.Parse(id.Substring(2, 1), NumberStyles.HexNumber);
                int offset = int.Parse(text.Substring(6, 8), NumberStyles.HexNumber);
                if (offset == 0)
                {
                    m_files[type] = new MemoryStream();
                }
                m_files[type].Position = offset;
                for (int i = 14; i + 1 < text.Length; i += 2)
                {
                    m_files[type].WriteByte(byte.Parse(text.Substring(i, 2), NumberStyles.HexNumber));
                }
                return response;
            }
            return null;
        }

        /// <summary>
        /// Reads the points of the transferred position file (rows No,Acc,Dcl,Vel,X,Y,Z,R,...; an empty
        /// axis column keeps the axis where it was)
        /// </summary>
        List<int[]> ReadPositions()
        {
            var positions = new List<int[]>();
            MemoryStream file;
            if (!m_files.TryGetValue(TypeFilePosition, out file))
            {
                return positions;
            }
            int[] position = m_current;
            foreach (string line in Encoding.UTF8.GetString(file.ToArray()).TrimStart('\uFEFF').Split('\n'))
            {
                string[] data = line.Trim().Split(',');
                if (data[0].Length == 0 || data[0].StartsWith(";"))
                {
                    continue;
                }
                position = (int[])position.Clone();
                for (int axis = 0; axis < QuantityAxis && 4 + axis < data.Length; axis++)
                {
                    if (data[4 + axis].Length > 0)
                    {
                        position[axis] = (int)Math.Round(double.Parse(data[4 + axis], CultureInfo.InvariantCulture) * 1000.0);
                    }
                }
                positions.Add(position);
            }
            return positions;
        }
    }
}
