/*
 * Holds one position: X, Y, Z and R coordinates, a 4-bit mask of the axes in use, speed,
 * acceleration, deceleration and an optional output function. It moves this data between memory
 * and text. SavePositionDataClass and ReadPositionDataClass write and read one position as tagged,
 * indented lines of a project file. SaveFile writes a whole list as a comma-separated position
 * file, after header lines built by SetFileHeaderPosition and before an optional footer. The
 * static helpers scale millimetre and G values to integers, and IsEqualLocation uses the
 * millimetre scaling with the shared EqualLocationThreshld0001MM tolerance.
 */
namespace BranoFen.Windows.SelGenerator.Sel
{
    using BranoFen.Windows.AllProject.Utility;
    using BranoFen.Windows.SelGenerator.Action;
    using static BranoFen.Windows.SelGenerator.Project;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;

    /// <summary>
    /// Every field is a number, so an instance holds no references. AxisPattern bit 0 stands for X,
    /// bit 1 for Y, bit 2 for Z and bit 3 for R, in the same order as the Location slots.
    /// </summary>
    public class PositionData
    {
        /// <summary>
        /// Digits after the point for acceleration and deceleration; SaveFile passes the literal 2,
        /// which matches these values.
        /// </summary>
        public const int AccDecimalDigits = 2;
        public const int DclDecimalDigits = 2;
        /// <summary>
        /// Inclusive tolerance for IsEqualLocation in 0.001 mm units. It is static and writable, so
        /// one value applies to every comparison; until assigned it is 0, which requires identical
        /// rounded values.
        /// </summary>
        public static int EqualLocationThreshld0001MM;
        /// <summary>
        /// SaveFile writes axis coordinates and both output parameters with the literal 3, which
        /// matches this value.
        /// </summary>
        public const int LocationDecimalDigits = 3;
        /// <summary>
        /// Vel is a ushort and is written as a plain integer.
        /// </summary>
        public const int VelDecimalDigits = 0;
        private double m_acc;
        /// <summary>
        /// Only the low 4 bits are meaningful. The AxisPattern setter masks to them, but the
        /// five-argument constructor stores the value as given.
        /// </summary>
        private ushort m_axisPattern;
        /// <summary>
        /// A nonzero value marks the output function as present, and SaveFile fills its four output
        /// columns only then.
        /// </summary>
        private int m_codeOutFunction;
        private double m_dcl;
        private int m_numberOutPortFlag;
        private double m_parameterOutFunction1;
        private double m_parameterOutFunction2;
        private double m_r;
        /// <summary>
        /// Being unsigned it is never negative, so 0 is the only "not set" value.
        /// </summary>
        private ushort m_vel;
        private double m_x;
        private double m_y;
        private double m_z;

        /// <summary>
        /// Pattern 0 means no axis is active, so SaveFile writes no row for a default position.
        /// ReadPositionDataClass starts from this and overwrites only the tags it finds.
        /// </summary>
        public PositionData()
            : this(0.0, 0.0, 0.0, 0.0, 0)
        {
        }

        /// <summary>
        /// Patterns 1, 3, 7 and 15 enable the first one, two, three or four axes, matching how many
        /// coordinates each constructor takes.
        /// </summary>
        public PositionData(double x)
            : this(x, 0.0, 0.0, 0.0, 1)
        {
        }

        public PositionData(double x, double y)
            : this(x, y, 0.0, 0.0, 3)
        {
        }

        public PositionData(double x, double y, double z)
            : this(x, y, z, 0.0, 7)
        {
        }

        public PositionData(double x, double y, double z, double r)
            : this(x, y, z, r, 15)
        {
        }

        /// <summary>
        /// Speed, acceleration, deceleration and the output-function fields stay 0, so none of them
        /// is written by SaveFile until set.
        /// </summary>
        public PositionData(double x, double y, double z, double r, ushort axisPattern)
        {
            this.m_x = x;
            this.m_y = y;
            this.m_z = z;
            this.m_r = r;
            this.m_axisPattern = axisPattern;
        }

        /// <summary>
        /// Enables X and Y with pattern 3; Z and R are 0.
        /// </summary>
        public PositionData(Vector2 location)
            : this(location.X, location.Y, 0.0, 0.0, 3)
        {
        }

        /// <summary>
        /// Enables X, Y and Z with pattern 7; R is 0.
        /// </summary>
        public PositionData(Vector3 location)
            : this(location.X, location.Y, location.Z, 0.0, 7)
        {
        }

        /// <summary>
        /// MemberwiseClone copies every field, and since all fields are numbers, changing the copy
        /// never affects the original.
        /// </summary>
        public PositionData GetCopy()
        {
            return (PositionData)base.MemberwiseClone();
        }

        /// <summary>
        /// AxisPattern is not consulted, so a disabled X or Y still contributes its stored value.
        /// </summary>
        public Vector2 GetVector2()
        {
            return new Vector2(this.m_x, this.m_y);
        }

        public Vector3 GetVector3()
        {
            return new Vector3(this.m_x, this.m_y, this.m_z);
        }

        /// <summary>
        /// Shifts only X and Y; Z, R and AxisPattern are unchanged, so a disabled axis changes
        /// value without becoming active.
        /// </summary>
        public void Offset(Vector2 distance)
        {
            this.m_x += distance.X;
            this.m_y += distance.Y;
        }

        /// <summary>
        /// R and AxisPattern are unchanged.
        /// </summary>
        public void Offset(Vector3 distance)
        {
            this.m_x += distance.X;
            this.m_y += distance.Y;
            this.m_z += distance.Z;
        }

        /// <summary>
        /// Appends a PositionData start tag at the given indent, twelve value lines one level
        /// deeper in a fixed order, then the end tag. hierarchy is passed by value, so incrementing
        /// it does not reach the caller. ReadPositionDataClass looks for values at exactly this
        /// deeper indent.
        /// </summary>
        public void SavePositionDataClass(List<string> listSaveFileString, int hierarchy)
        {
            int localHierarchy = hierarchy;
            string item = FileUtility.CleateIndentSaveProject(localHierarchy);
            listSaveFileString.Add(item + FileUtility.CleateStartTagSaveProject(typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.PositionData));
            hierarchy++;
            item = FileUtility.CleateIndentSaveProject(hierarchy);
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.X), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.X));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.Y), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.Y));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.Z), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.Z));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.R), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.R));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.AxisPattern), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.AxisPattern));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.Vel), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.Vel));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.Acc), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.Acc));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.Dcl), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.Dcl));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.CodeOutFunction), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.CodeOutFunction));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.NumberOutPortFlag), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.NumberOutPortFlag));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.ParameterOutFunction1), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.ParameterOutFunction1));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(item, StringUtility.ToString(this.ParameterOutFunction2), typeof(SavePositionDataHierarchy), SavePositionDataHierarchy.ParameterOutFunction2));
            // Restores the outer level so the end tag lines up with its start tag.
            hierarchy = localHierarchy;
            item = FileUtility.CleateIndentSaveProject(hierarchy);
            listSaveFileString.Add(item + FileUtility.CleateEndTagSaveProject(typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.PositionData));
        }

        /// <summary>
        /// Overwrites fileName, since append is false. It writes header lines, then one row per
        /// position whose AxisPattern is nonzero, then an optional footer. Each row has twelve
        /// columns: position number, acceleration, deceleration, velocity, the four axes in X, Y,
        /// Z, R order, and four output-function columns. A value not in effect is written as an
        /// empty column. Exceptions from the writer reach the caller.
        /// </summary>
        public static void SaveFile(List<PositionData> positionList, string fileName, long codeTypeControler, long outFunctionPosition, long positionNumberTop)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(fileName, false))
                {
                    List<string> headerStringList = new List<string>();
                    // The axis count of 4 stays for each of the three listed controller codes.
                    long maxNoAxisDefineDataPositionFile = 4L;
                    long fileFormatVersion = 0L;
                    // The controller code picks the header's file format version. Any code not
                    // listed here sets the axis count and the file format version to 0.
                    switch (codeTypeControler)
                    {
                        // For this code a nonzero outFunctionPosition selects 0x20000; otherwise
                        // the version stays 0.
                        case 0xBDL:
                            if (outFunctionPosition != 0L)
                            {
                                fileFormatVersion = 0x20000L;
                            }
                            else
                            {
                                fileFormatVersion = 0L;
                            }
                            break;

                        // Same test, but without an output function this code still gets 0x10000.
                        case 0xD4L:
                            if (outFunctionPosition != 0L)
                            {
                                fileFormatVersion = 0x20000L;
                            }
                            else
                            {
                                fileFormatVersion = 0x10000L;
                            }
                            break;

                        // This code always gets 0x20000, whatever outFunctionPosition is.
                        case 220L:
                            fileFormatVersion = 0x20000L;
                            break;

                        default:
                            maxNoAxisDefineDataPositionFile = 0L;
                            fileFormatVersion = 0L;
                            break;
                    }
                    // The file info carries the chosen values. Its CodeTypeControler and
                    // MaxStringLengthPositionComment are read again below for the comment column
                    // and the footer.
                    PositionDataFileInfo fileInfo = new PositionDataFileInfo(fileFormatVersion, codeTypeControler, maxNoAxisDefineDataPositionFile, outFunctionPosition);
                    SetFileHeaderPosition(headerStringList, fileInfo);
                    for (int k = 0; k < headerStringList.Count; k++)
                    {
                        writer.WriteLine(headerStringList[k]);
                    }
                    // i indexes positionList, not written rows, so a skipped position leaves a gap
                    // in the numbering. With positionNumberTop 1 and a second position of pattern
                    // 0, the rows are numbered 1 and 3.
                    for (int i = 0; i < positionList.Count; i++)
                    {
                        // A position with no active axis writes no row at all.
                        if (positionList[i].AxisPattern != 0)
                        {
                            // The number is i plus positionNumberTop, computed as a long.
                            List<string> columns = new List<string> {
                                StringUtility.ToString(i + positionNumberTop)
                            };
                            // Acceleration and deceleration each fill their column only when
                            // IsEffectiveAcc or IsEffectiveDcl holds, with 2 decimal digits.
                            if (positionList[i].IsEffectiveAcc)
                            {
                                columns.Add(StringUtility.ToStringDecimalDot(positionList[i].Acc, 2));
                            }
                            else
                            {
                                columns.Add(string.Empty);
                            }
                            if (positionList[i].IsEffectiveDcl)
                            {
                                columns.Add(StringUtility.ToStringDecimalDot(positionList[i].Dcl, 2));
                            }
                            else
                            {
                                columns.Add(string.Empty);
                            }
                            // Velocity fills its column only when it is above 0.
                            if (positionList[i].IsEffectiveVel)
                            {
                                columns.Add(StringUtility.ToString(positionList[i].Vel));
                            }
                            else
                            {
                                columns.Add(string.Empty);
                            }
                            // Bit j of AxisPattern selects Location[j]. For pattern 5 (X and Z)
                            // the four axis columns are x, empty, z, empty.
                            for (int j = 0; j < 4; j++)
                            {
                                if ((positionList[i].AxisPattern & (1 << j)) != 0)
                                {
                                    columns.Add(StringUtility.ToStringDecimalDot(positionList[i].Location[j], 3));
                                }
                                else
                                {
                                    columns.Add(string.Empty);
                                }
                            }
                            // The four output columns are all filled or all empty, decided by
                            // CodeOutFunction alone. The two parameters use 3 decimal digits.
                            if (positionList[i].IsEffectiveCodeOutFunction)
                            {
                                columns.Add(StringUtility.ToString(positionList[i].CodeOutFunction));
                                columns.Add(StringUtility.ToString(positionList[i].NumberOutPortFlag));
                                columns.Add(StringUtility.ToStringDecimalDot(positionList[i].ParameterOutFunction1, 3));
                                columns.Add(StringUtility.ToStringDecimalDot(positionList[i].ParameterOutFunction2, 3));
                            }
                            else
                            {
                                columns.Add(string.Empty);
                                columns.Add(string.Empty);
                                columns.Add(string.Empty);
                                columns.Add(string.Empty);
                            }
                            // A comma goes between columns, so twelve columns give eleven commas.
                            // A row with only X and Y reads number,,,,x,y,,,,,,
                            string str = string.Empty;
                            for (int m = 0; m < columns.Count; m++)
                            {
                                if (m > 0)
                                {
                                    str = str + ",";
                                }
                                str = str + columns[m];
                            }
                            // When fileInfo reports a comment length above 0, a trailing comma
                            // leaves an empty thirteenth column.
                            if (fileInfo.MaxStringLengthPositionComment > 0L)
                            {
                                str = str + ",";
                            }
                            writer.WriteLine(str);
                        }
                    }
                    // The ;FEND line is written only when SelCommonData reports footer support for
                    // this controller code.
                    if (SelCommonData.IsSupportFileFooter(fileInfo.CodeTypeControler))
                    {
                        writer.WriteLine(";FEND");
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Scales to 0.001 mm. Math.Round by default rounds halves to even; 12.3456 mm gives
        /// 12345.6, then 12346.
        /// </summary>
        public static int ConvertMMto0001MM(double valMM)
        {
            return (int)Math.Round(valMM * 1000.0);
        }

        /// <summary>
        /// Reverses the scaling; 12346 gives 12.346 mm.
        /// </summary>
        public static double Convert0001MMtoMM(int val0001MM)
        {
            return val0001MM / 1000.0;
        }

        /// <summary>
        /// Scales to 0.01 units; 1.25 gives 125.
        /// </summary>
        public static int ConvertGto001G(double valG)
        {
            return (int)Math.Round(valG * 100.0);
        }

        /// <summary>
        /// Reverses the scaling; 125 gives 1.25.
        /// </summary>
        public static double Convert001GtoG(int val001G)
        {
            return val001G / 100.0;
        }

        /// <summary>
        /// Compares all four Location slots, including axes disabled in AxisPattern, after rounding
        /// each to 0.001 mm. With a tolerance of 5, 10.000 and 10.004 mm become 10000 and 10004,
        /// which differ by 4 and count as equal. A difference of 6 in any axis returns false at
        /// once.
        /// </summary>
        public static bool IsEqualLocation(PositionData position1, PositionData position2)
        {
            for (int i = 0; i < 4; i++)
            {
                int location1 = ConvertMMto0001MM(position1.Location[i]);
                int location2 = ConvertMMto0001MM(position2.Location[i]);
                if (Math.Abs(location1 - location2) > EqualLocationThreshld0001MM)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Scans every line of the list. Each line that starts with the indent for hierarchy + 1
        /// followed by an opening tag counts as one value. The tag must parse as
        /// SavePositionDataHierarchy, or Enum.Parse throws. Values not found keep the parameterless
        /// constructor's zeros, including AxisPattern 0. A tag seen twice keeps its last value.
        /// </summary>
        public static PositionData ReadPositionDataClass(List<string> listSaveFileString, int hierarchy)
        {
            PositionData data = new PositionData();
            // Matches the one-level-deeper indent that SavePositionDataClass uses for value lines.
            hierarchy++;
            string item = FileUtility.CleateIndentSaveProject(hierarchy);
            for (int i = 0; i < listSaveFileString.Count; i++)
            {
                string str = listSaveFileString[i];
                if (str.StartsWith(item + "<") && !str.StartsWith(item + "</"))
                {
                    string tag = FileUtility.ExtractStartTagXML(str);
                    // Takes the text between the first > and the first </; for <X>1.5</X> that is
                    // 1.5.
                    string valueString = str.Substring(str.IndexOf(">") + 1, (str.IndexOf("</") - str.IndexOf(">")) - 1);
                    switch ((SavePositionDataHierarchy)Enum.Parse(typeof(SavePositionDataHierarchy), tag))
                    {
                        case SavePositionDataHierarchy.X:
                            data.X = StringUtility.ToDouble(valueString);
                            break;

                        case SavePositionDataHierarchy.Y:
                            data.Y = StringUtility.ToDouble(valueString);
                            break;

                        case SavePositionDataHierarchy.Z:
                            data.Z = StringUtility.ToDouble(valueString);
                            break;

                        case SavePositionDataHierarchy.R:
                            data.R = StringUtility.ToDouble(valueString);
                            break;

                        case SavePositionDataHierarchy.AxisPattern:
                            // Assigned through the setter, so only the low 4 bits are kept.
                            data.AxisPattern = StringUtility.ToUShort(valueString);
                            break;

                        case SavePositionDataHierarchy.Vel:
                            data.Vel = StringUtility.ToUShort(valueString);
                            break;

                        case SavePositionDataHierarchy.Acc:
                            data.Acc = StringUtility.ToDouble(valueString);
                            break;

                        case SavePositionDataHierarchy.Dcl:
                            data.Dcl = StringUtility.ToDouble(valueString);
                            break;

                        case SavePositionDataHierarchy.CodeOutFunction:
                            data.CodeOutFunction = StringUtility.ToInt(valueString);
                            break;

                        case SavePositionDataHierarchy.NumberOutPortFlag:
                            data.NumberOutPortFlag = StringUtility.ToInt(valueString);
                            break;

                        case SavePositionDataHierarchy.ParameterOutFunction1:
                            data.ParameterOutFunction1 = StringUtility.ToDouble(valueString);
                            break;

                        case SavePositionDataHierarchy.ParameterOutFunction2:
                            data.ParameterOutFunction2 = StringUtility.ToDouble(valueString);
                            break;
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Appends header lines in one of two layouts, chosen by
        /// SelCommonData.IsSupportCommonFileHeader. In the first layout each line appears only when
        /// its Enable flag on the file info is set. In the common layout the shared header comes
        /// first; VFF, ;COMMON, MLSPC and OFNC always follow, and four axis-group lines are added
        /// only when AxesGroupCount is 1. Numbers use eight uppercase hex digits, so
        /// FileFormatVersion 0x20000 becomes ;VFF=00020000.
        /// </summary>
        public static void SetFileHeaderPosition(List<string> headerStringList, PositionDataFileInfo positionDataFileInfo)
        {
            if (!SelCommonData.IsSupportCommonFileHeader(positionDataFileInfo.CodeTypeControler))
            {
                if (positionDataFileInfo.EnableFileFormatVersion)
                {
                    headerStringList.Add(string.Format(";VFF={0:X8}", positionDataFileInfo.FileFormatVersion));
                }
                if (positionDataFileInfo.EnableDataSaveFile)
                {
                    // DataSaveFile is appended as it is, without hex formatting.
                    headerStringList.Add(";DSF=" + positionDataFileInfo.DataSaveFile);
                }
                if (positionDataFileInfo.EnableCodeTypeControler)
                {
                    headerStringList.Add(string.Format(";CTL={0:X8}", positionDataFileInfo.CodeTypeControler));
                }
                if (positionDataFileInfo.EnableVersionMainApplication)
                {
                    headerStringList.Add(string.Format(";VMA={0:X8}", positionDataFileInfo.VersionMainApplication));
                }
                if (positionDataFileInfo.EnableVersionPC)
                {
                    headerStringList.Add(string.Format(";VPC={0:X8}", positionDataFileInfo.VersionPC));
                }
                if (positionDataFileInfo.EnableMaxNoAxisDefineDataPositionFile)
                {
                    headerStringList.Add(string.Format(";MNAPF={0:X8}", positionDataFileInfo.MaxNoAxisDefineDataPositionFile));
                }
                if (positionDataFileInfo.EnableMaxStringLengthPositionComment)
                {
                    headerStringList.Add(string.Format(";MLSPC={0:X8}", positionDataFileInfo.MaxStringLengthPositionComment));
                }
                if (positionDataFileInfo.EnableOutFunction)
                {
                    headerStringList.Add(string.Format(";OFNC={0:X8}", positionDataFileInfo.OutFunction));
                }
            }
            else
            {
                // The lines from SelCommonData come first, so every line below follows them.
                SelCommonData.SetCommonFileHeader(headerStringList, positionDataFileInfo.CodeTypeControler);
                headerStringList.Add(string.Format(";VFF={0:X8}", positionDataFileInfo.FileFormatVersion));
                headerStringList.Add(";COMMON");
                headerStringList.Add(string.Format(";MLSPC={0:X8}", positionDataFileInfo.MaxStringLengthPositionComment));
                headerStringList.Add(string.Format(";OFNC={0:X8}", positionDataFileInfo.OutFunction));
                // Fixed axis-group lines, written only when there is exactly one group.
                if (positionDataFileInfo.AxesGroupCount == 1)
                {
                    headerStringList.Add(";GAX=00000000,00\"\"");
                    headerStringList.Add(string.Format(";MNAPF={0:X8}", positionDataFileInfo.MaxNoAxisDefineDataPositionFile));
                    // Written from a fixed long, giving ;MNPD=00008CA0.
                    headerStringList.Add(string.Format(";MNPD={0:X8}", 0x8ca0L));
                    headerStringList.Add(";AXCNFG=00000000");
                }
            }
        }

        /// <summary>
        /// Decided by MathUtility.IsZero with double.Epsilon; SaveFile fills the acceleration
        /// column only when this is true.
        /// </summary>
        public bool IsEffectiveAcc
        {
            get
            {
                return !MathUtility.IsZero(this.m_acc, double.Epsilon);
            }
        }

        /// <summary>
        /// The int is passed to the double-based zero test; SaveFile fills or empties all four
        /// output columns based on this.
        /// </summary>
        public bool IsEffectiveCodeOutFunction
        {
            get
            {
                return !MathUtility.IsZero(this.m_codeOutFunction, double.Epsilon);
            }
        }

        /// <summary>
        /// SaveFile fills the deceleration column only when this is true.
        /// </summary>
        public bool IsEffectiveDcl
        {
            get
            {
                return !MathUtility.IsZero(this.m_dcl, double.Epsilon);
            }
        }

        /// <summary>
        /// R tests bit 3 (value 8), the fourth Location slot; X, Y and Z below test values 1, 2 and
        /// 4.
        /// </summary>
        public bool IsEffectiveR
        {
            get
            {
                return ((this.m_axisPattern & 8) == 8);
            }
        }

        /// <summary>
        /// Vel is a ushort, so any nonzero value counts.
        /// </summary>
        public bool IsEffectiveVel
        {
            get
            {
                return (this.m_vel > 0);
            }
        }

        public bool IsEffectiveX
        {
            get
            {
                return ((this.m_axisPattern & 1) == 1);
            }
        }

        public bool IsEffectiveY
        {
            get
            {
                return ((this.m_axisPattern & 2) == 2);
            }
        }

        public bool IsEffectiveZ
        {
            get
            {
                return ((this.m_axisPattern & 4) == 4);
            }
        }

        /// <summary>
        /// Builds a new array on each read, so the collection is a snapshot that cannot write back.
        /// Later changes to X through R do not show in it. Indexes 0 to 3 are X, Y, Z, R, matching
        /// AxisPattern bits 0 to 3.
        /// </summary>
        public ReadOnlyCollection<double> Location
        {
            get
            {
                double[] collection = new double[] { this.m_x, this.m_y, this.m_z, this.m_r };
                return new ReadOnlyCollection<double>(collection);
            }
        }

        /// <summary>
        /// Setting a coordinate does not enable its axis; AxisPattern must include its bit for
        /// SaveFile to write it.
        /// </summary>
        public double X
        {
            get
            {
                return this.m_x;
            }
            set
            {
                this.m_x = value;
            }
        }

        public double Y
        {
            get
            {
                return this.m_y;
            }
            set
            {
                this.m_y = value;
            }
        }

        public double Z
        {
            get
            {
                return this.m_z;
            }
            set
            {
                this.m_z = value;
            }
        }

        public double R
        {
            get
            {
                return this.m_r;
            }
            set
            {
                this.m_r = value;
            }
        }

        /// <summary>
        /// The setter keeps the low 4 bits, so 0x1F becomes 0x0F. The getter returns what is
        /// stored, which can exceed 15 when it came through the five-argument constructor.
        /// </summary>
        public ushort AxisPattern
        {
            get
            {
                return this.m_axisPattern;
            }
            set
            {
                this.m_axisPattern = (ushort)(value & 15);
            }
        }

        /// <summary>
        /// Zero leaves the velocity column empty in SaveFile.
        /// </summary>
        public ushort Vel
        {
            get
            {
                return this.m_vel;
            }
            set
            {
                this.m_vel = value;
            }
        }

        /// <summary>
        /// Zero leaves the acceleration column empty in SaveFile.
        /// </summary>
        public double Acc
        {
            get
            {
                return this.m_acc;
            }
            set
            {
                this.m_acc = value;
            }
        }

        /// <summary>
        /// Zero leaves the deceleration column empty in SaveFile.
        /// </summary>
        public double Dcl
        {
            get
            {
                return this.m_dcl;
            }
            set
            {
                this.m_dcl = value;
            }
        }

        /// <summary>
        /// Zero makes SaveFile leave this and the next three output columns empty, whatever their
        /// own values are.
        /// </summary>
        public int CodeOutFunction
        {
            get
            {
                return this.m_codeOutFunction;
            }
            set
            {
                this.m_codeOutFunction = value;
            }
        }

        /// <summary>
        /// SaveFile writes it as an integer, and only together with a nonzero CodeOutFunction.
        /// </summary>
        public int NumberOutPortFlag
        {
            get
            {
                return this.m_numberOutPortFlag;
            }
            set
            {
                this.m_numberOutPortFlag = value;
            }
        }

        /// <summary>
        /// Written with 3 decimal digits by SaveFile only when CodeOutFunction is nonzero;
        /// SavePositionDataClass always saves it.
        /// </summary>
        public double ParameterOutFunction1
        {
            get
            {
                return this.m_parameterOutFunction1;
            }
            set
            {
                this.m_parameterOutFunction1 = value;
            }
        }

        /// <summary>
        /// Same rule as ParameterOutFunction1.
        /// </summary>
        public double ParameterOutFunction2
        {
            get
            {
                return this.m_parameterOutFunction2;
            }
            set
            {
                this.m_parameterOutFunction2 = value;
            }
        }
    }
}
