/*
 * Draws a sequence of 2D track points as OpenGL line segments and loads those points from a
 * comma-separated file. ReadFile clears the list and fills it, and RenderObject then walks it,
 * drawing segment i-1 to i according to point i's display type. Within a frame the drawn line
 * width can vary with the distance between neighbouring points once a non-zero BaseVel is set.
 * SetErrorDisplayAttribute marks the latest point as an error, which is drawn as a red cross
 * instead of a segment. ReadColumnHeader works independently on the same file format, turning its
 * ';'-prefixed header rows into display names for columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator;

using GL = BranoFen.Windows.AllProject.OpenGL.OpenGl32;

namespace BranoFen.Windows.SelGenerator
{
    public class TrackList : OpenGlObject
    {
        public static readonly Color DefaultTrackLineColor = Color.Magenta;
        public static readonly float DefaultTrackLineWidth = 2f;

        public static readonly Color DefaultCurrentPointColor = Color.Aqua;
        public static readonly float DefaultCurrentPointSize = 4f;
        public static readonly double DefaultVelFluctuationRateMultiplier = 5;

        /// <summary>
        /// Points in file or insertion order; rendering depends on that order because each segment
        /// joins a point to its predecessor.
        /// </summary>
        private List<TrackData> m_list;

        private Color m_trackLineColor;
        private float m_trackLineWidth;

        private Color m_errorColor = Color.Red;
        private float m_errorMarkLineWidth = 2;
        private float m_errorMarkSize = 4;
        private Color m_currentPointColor;
        private float m_currentPointSize;


        private Vector3 m_offset;
        /// <summary>
        /// Zero disables the distance-based width change in RenderObject; any positive value
        /// becomes the reference distance.
        /// </summary>
        private ushort m_baseVel;
        /// <summary>
        /// Scales how strongly the distance away from m_baseVel thins or thickens a segment.
        /// </summary>
        private double m_velFluctuationRateMultiplier;

        public TrackData this[int index]
        {
            get
            {
                try
                {
                    return m_list[index];
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    m_list[index] = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public int Count
        {
            get { return m_list.Count; }
        }

        public Vector3 Offset
        {
            get { return m_offset; }
            set { m_offset = value; }
        }

        public List<TrackData> List
        {
            get { return m_list; }
            set { m_list = value; }
        }

        public ushort BaseVel
        {
            set { m_baseVel = value; }
        }


        public TrackList()
        {
            m_list = new List<TrackData>();

            m_trackLineColor = DefaultTrackLineColor;
            m_trackLineWidth = DefaultTrackLineWidth;

            m_currentPointColor = DefaultCurrentPointColor;
            m_currentPointSize = DefaultCurrentPointSize;

            m_offset = new Vector3();

            m_baseVel = 0;
            m_velFluctuationRateMultiplier = DefaultVelFluctuationRateMultiplier;
        }

        /// <summary>
        /// The offset translation is pushed and popped so it affects only this object's drawing.
        /// Index 0 is never drawn on its own: it only serves as the start of the first segment. An
        /// Invisible point draws nothing, so the segment leading into it is dropped.
        /// </summary>
        protected override void RenderObject()
        {
            GL.glPushMatrix();
            GL.glTranslated(m_offset.X, m_offset.Y, m_offset.Z);

            for (int i = 0; i < m_list.Count; i++)
            {
                //線をひく
                if (i >= 1)
                {
                    if (m_list[i].DispType == TrackData.TrackDataDispType.Visible)
                    {
                        float lineWidth = m_trackLineWidth;
                        if (m_baseVel > 0)
                        {
                            // The distance is scaled by 1000 before it is compared with m_baseVel.
                            double dist = Vector2.CalculateDistance(m_list[i - 1].Location, m_list[i].Location) * 1000;
                            // Example: width 2, m_baseVel 100, multiplier 5. A scaled distance of
                            // 90 gives rate -0.5 and width 3, so shorter steps draw thicker. A
                            // distance of 120 gives rate 1.0 and width 0, which the clamp raises
                            // to 0.1.
                            double rate = (dist - m_baseVel) * 0.01 * m_velFluctuationRateMultiplier;
                            lineWidth = (float)(m_trackLineWidth * (1 - rate));
                            if (lineWidth < 0.1f) lineWidth = 0.1f;
                            else if (lineWidth > 10.0f) lineWidth = 10.0f;
                        }
                        GL.glColor3ub(m_trackLineColor.R, m_trackLineColor.G, m_trackLineColor.B);
                        GL.glLineWidth(lineWidth);
                        GL.glBegin(GL.GL_LINES);
                        GL.glVertex3d(m_list[i - 1].Location.X, m_list[i - 1].Location.Y, 0);
                        GL.glVertex3d(m_list[i].Location.X, m_list[i].Location.Y, 0);
                        GL.glEnd();
                    }
                    else if (m_list[i].DispType == TrackData.TrackDataDispType.Error)
                    {
                        GL.glColor3ub(m_errorColor.R, m_errorColor.G, m_errorColor.B);
                        GL.glLineWidth(m_errorMarkLineWidth);
                        // The cross is centred on the point with half-size e. With a size of 4, e
                        // is 2, so the two diagonals run from (x-2,y-2) to (x+2,y+2) and from
                        // (x-2,y+2) to (x+2,y-2).
                        float e = m_errorMarkSize / 2;
                        GL.glBegin(GL.GL_LINES);
                        GL.glVertex3d(m_list[i].Location.X-e, m_list[i].Location.Y-e, 0);
                        GL.glVertex3d(m_list[i].Location.X+e, m_list[i].Location.Y+e, 0);
                        GL.glVertex3d(m_list[i].Location.X-e, m_list[i].Location.Y+e, 0);
                        GL.glVertex3d(m_list[i].Location.X+e, m_list[i].Location.Y-e, 0);
                        GL.glEnd();
                    }
                }
            }
            GL.glPopMatrix();
        }

        public void Clear()
        {
            m_list.Clear();
        }

        /// <summary>
        /// The list is cleared before parsing, so on an exception it keeps only the rows read
        /// before the failure, and the exception is passed on unchanged.
        /// </summary>
        public void ReadFile(string fileName, TrackDataImportSetting setting)
        {
            m_list.Clear();
            try
            {
                // Positions are running sums: each row's column value is added as a delta to the
                // previous total. If a column index is zero or not below the row's field count,
                // the previous total is kept for that row.
                int posX = 0;
                int posY = 0;




                string[] lines = File.ReadAllLines(fileName);
                for (int i = 0; i < lines.Length; ++i)
                {
                    // Blank lines and lines starting with ';' are skipped, so the header rows that
                    // ReadColumnHeader reads produce no points.
                    if (lines[i].Trim().Length >= 1 && (!lines[i].StartsWith(";")))
                    {
                        string[] data = lines[i].Split(',');

                        if (setting.AxisXColumnNumber > 0 && setting.AxisXColumnNumber < data.Length)
                        {
                            posX += StringUtility.ToInt(data[setting.AxisXColumnNumber]);
                        }

                        if (setting.AxisYColumnNumber > 0 && setting.AxisYColumnNumber < data.Length)
                        {
                            posY += StringUtility.ToInt(data[setting.AxisYColumnNumber]);
                        }

                        // Resolution is applied to the accumulated total. Example: X deltas 5 and
                        // 3 with resolution 0.5 give X = 2.5, then 4.
                        Vector2 vect = new Vector2(posX * setting.AxisXResolution, posY * setting.AxisYResolution);

                        TrackData.TrackDataDispType dispType = TrackData.TrackDataDispType.Visible;
                        // Without a usable IO column every point stays Visible.
                        if (setting.IoColumnNumber > 0 && setting.IoColumnNumber < data.Length)
                        {
                            // Only a leading '1' in the IO column marks the point Visible. An
                            // empty IO field marks the point Invisible.
                            if (data[setting.IoColumnNumber].Length == 0 || data[setting.IoColumnNumber][0] != '1')
                            {
                                dispType = TrackData.TrackDataDispType.Invisible;
                            }
                        }

                        m_list.Add(new TrackData(vect, dispType));
                    }
                }
            }
            catch
            {
                throw;
            }

        }

        public void AddListData(Vector2 vect, TrackData.TrackDataDispType dispType)
        {
            m_list.Add(new TrackData(vect, dispType));
        }

        /// <summary>
        /// Rendering skips index 0. On an empty list two origin points are therefore added, so that
        /// the second one can be drawn as the error cross.
        /// </summary>
        public void SetErrorDisplayAttribute()
        {
            TrackData.TrackDataDispType dispType;
            dispType = TrackData.TrackDataDispType.Error;

            if (this.Count > 0)
            {
                this[this.Count - 1].DispType = dispType;
            }
            else
            {
                var dispPoint = new Vector2(0, 0);
                AddListData(dispPoint, dispType);
                AddListData(dispPoint, dispType);
            }
        }

        /// <summary>
        /// Only the leading comment block is scanned. The loop stops at the first line with more
        /// than one field whose first field does not start with ';', and lines with one field are
        /// ignored. Every failure, including the format checks below, is rethrown as
        /// ErrorString0025.
        /// </summary>
        public static List<string> ReadColumnHeader(string fileName)
        {
            List<string> renameList = new List<string>();
            try
            {
                List<string[]> labelList = new List<string[]>();
                // Stays at the TTA value unless a ';System' line names another known system.
                // Unknown system names leave it unchanged.
                byte systemType = 0xBD;     // TTA

                bool isBfCy = false;
                string[] lines = File.ReadAllLines(fileName);
                foreach (string n in lines)
                {
                    string[] data = n.Split(',');
                    if (data.Length > 1)
                    {
                        if (data[0].Substring(0, 1) != ";")
                        {
                            break;
                        }
                        switch (data[0])
                        {
                            case ";System":
                                switch (data[1])
                                {
                                    case "TTA": systemType = 0xBD; break;          // TTA
                                    case "MSEL-PC/PG": systemType = 0xD4; break;   // MSEL-PC/PG
                                    case "RSEL": systemType = 0xDC; break;         // RSEL
                                }
                                break;
                            case ";BFCY":
                                // Only ';' rows after this line count for RSEL, so ';BFCY' and
                                // ';System' must come before the label rows they govern.
                                isBfCy = true;
                                break;
                            case ";":
                                // ヘッダ部
                                // RSELの場合はBFCY情報が記録されているときのみエクスポートの対象とする
                                if (systemType != 0xDC || isBfCy)
                                {
                                    labelList.Add(data);
                                }
                                break;
                        }
                    }
                }
                if (systemType == 0xBD || systemType == 0xD4)
                {
                    // TTA, MSEL-PC/PG
                    if (labelList.Count != 1)
                    {
                        throw new Exception(Resources.ErrorString0025);
                    }
                    else
                    {
                        // The first field is the ';' marker itself, so the names start at the
                        // second field.
                        renameList.AddRange(labelList[0].Skip(1));
                    }
                }
                else if (systemType == 0xDC)
                {
                    // RSEL
                    if (labelList.Count != 3)
                    {
                        throw new Exception(Resources.ErrorString0025);
                    }
                    else
                    {
                        //ラベル行それぞれのカラム数が同じかチェック　同じでない場合はエクスポートしない
                        for (int m = 1; m < labelList.Count; m++)
                        {
                            if (labelList[m].Length != labelList[0].Length)
                            {
                                throw new Exception(Resources.ErrorString0025);
                            }
                        }

                        for (int no = 1; no < labelList[0].Length; no++)
                        {
                            int bank = 0;
                            // An empty bank cell uses the row-2 label alone. Bank 0 and other
                            // banks use different formats, and only the other-bank format includes
                            // the bank number.
                            if (string.IsNullOrEmpty(labelList[0][no]))
                            {
                                renameList.Add(labelList[2][no]);
                            }
                            else if (int.TryParse(labelList[0][no], out bank))
                            {
                                if (bank == 0)
                                {
                                    renameList.Add(string.Format(Resources.String1011, labelList[2][no], labelList[1][no]));
                                }
                                else
                                {
                                    renameList.Add(string.Format(Resources.String1012, labelList[2][no], labelList[0][no], labelList[1][no]));
                                }
                            }
                            else if (labelList[0][no].Substring(0, 2) == "IO")
                            {
                                int send = 0;
                                if (int.TryParse(labelList[1][no], out send))
                                {
                                    switch (send)
                                    {
                                        case 0: renameList.Add(string.Format(Resources.String1020, labelList[0][no], labelList[2][no])); break;
                                        case 1: renameList.Add(string.Format(Resources.String1021, labelList[0][no], labelList[2][no])); break;
                                        case 2: renameList.Add(string.Format(Resources.String1022, labelList[0][no], labelList[2][no])); break;
                                        case 3: renameList.Add(string.Format(Resources.String1023, labelList[0][no], labelList[2][no])); break;
                                        default: renameList.Add(string.Format(Resources.String1024, labelList[0][no], labelList[2][no])); break;
                                    }
                                }
                                else
                                {
                                    renameList.Add(string.Format(Resources.String1025, labelList[0][no], labelList[1][no], labelList[2][no]));
                                }
                            }
                            else
                            {
                                // Any other row-0 text reuses String1024, but with the row-2 label
                                // and the row-0 text as its arguments.
                                renameList.Add(string.Format(Resources.String1024, labelList[2][no], labelList[0][no]));
                            }
                        }
                    }
                }
            }
            catch
            {
                throw new Exception(Resources.ErrorString0025);
            }
            return renameList;
        }

    }
}
