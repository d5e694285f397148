/*
 * Imports simulation parameters into the project property form from a project file or a controller
 * parameter file. It also keeps a few controls' enabled state in step with their check box or
 * radio button. The import handler has the user pick a file in a dialog whose filters depend on
 * the current specification and controller type, then classifies the file by its extension. It
 * copies the current screen values into nullable-int structures, lets the chosen reader overwrite
 * whatever entries the file supplies, and finally writes those structures back to the same
 * controls. Per-axis values reach the screen only for axes enabled both in the current project and
 * in the axis pattern taken from the file, and a detected read or format failure shows one error
 * box before any control changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the import button in a fixed order: choose the file, classify it, snapshot the
        /// controls, read the file over the snapshot, then write the snapshot back. Every return
        /// before the final block leaves all controls untouched, because nothing is written to a
        /// control until that block.
        /// </summary>
        private void buttonImport_Click(
            object sender,
            EventArgs e)
        {
            // Assigned only after the dialog returns OK; every other path out of the using block
            // returns first.
            string i_sFileNameRead;
            FileType l_iFileType;
            // The first two locals hold the live controls obtained from m_inputControlSimulation.
            // The two ending in 2 hold plain nullable ints that stage values between reading the
            // file and writing the screen.
            CommonToAllAxesParameter<NumericTextBox> l_structNumericTextBoxCommonToAllAxesParameter;
            AxisSpecificParameter<NumericTextBox, ComboBox> l_structNumericTextBoxAxisSpecificParameter;
            CommonToAllAxesParameter<int?> l_structNumericTextBoxCommonToAllAxesParameter2;
            AxisSpecificParameter<int?, int?> l_structNumericTextBoxAxisSpecificParameter2;
            // Axis bit pattern taken from the imported file; together with the project's own
            // pattern it decides which axes are written back.
            ushort l_usAxisPattern;

            using (OpenFileDialog l_iOpenFileDialog = new OpenFileDialog())
            {
                l_iOpenFileDialog.FileName = "";
                l_iOpenFileDialog.Title = Resources.String0146;
                // The first filter entry depends on the specification; an unrecognised
                // specification returns before any dialog is shown.
                switch (Settings.SelGeneratorSpecification)
                {
                    default:
                        return;
                    case SelGeneratorSpecification.Dispensing:
                        l_iOpenFileDialog.Filter = Resources.String0035;
                        break;
                    case SelGeneratorSpecification.Soldering:
                        l_iOpenFileDialog.Filter = Resources.String0055;
                        break;
                    case SelGeneratorSpecification.ScrewTightening:
                        l_iOpenFileDialog.Filter = Resources.String0158;
                        break;
                }
                // A second entry is appended for the controller type, joined with '|' as the
                // dialog filter syntax requires; every controller type other than 212 and 220 gets
                // the same entry.
                switch (m_project.ControllerType)
                {
                    default:
                        l_iOpenFileDialog.Filter += "|"
                                                  + Resources.String0280;
                        break;
                    case 212:
                        l_iOpenFileDialog.Filter += "|"
                                                  + Resources.String0286;
                        break;
                    case 220:
                        l_iOpenFileDialog.Filter += "|"
                                                  + Resources.String1008;
                        break;
                }
                // FilterIndex is one-based, so this preselects the specification entry added
                // first.
                l_iOpenFileDialog.FilterIndex = 1;
                // Cancelling or closing the dialog ends the import with no change.
                if (l_iOpenFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                i_sFileNameRead = l_iOpenFileDialog.FileName;
            }
            // Starts as Illegal so that any extension, specification or controller mismatch below
            // falls through to the error box.
            l_iFileType = FileType.Illegal;
            FileInfo l_iFileInfoFileRead = new FileInfo(i_sFileNameRead);
            // FileInfo.Extension includes the leading dot and a string switch is case sensitive,
            // so a file named data.SGPRJD matches no case and stays Illegal. A project-file
            // extension is accepted only when it matches the current specification, and a
            // parameter-file extension only when it matches the project's controller type.
            switch (l_iFileInfoFileRead.Extension)
            {
                case ".sgprjd":
                    if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Dispensing)
                        l_iFileType = FileType.ProjectFile;
                    break;
                case ".sgprjs":
                    if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Soldering)
                        l_iFileType = FileType.ProjectFile;
                    break;
                case ".sgprjt":
                    if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.ScrewTightening)
                        l_iFileType = FileType.ProjectFile;
                    break;
                // The .t2pm format is accepted for controller type 0 as well as 189.
                case ".t2pm":
                    switch (m_project.ControllerType)
                    {
                        case 0:
                        case 189:
                            l_iFileType = FileType.ParameterFileTTA;
                            break;
                    }
                    break;
                case ".m5pm":
                    if (m_project.ControllerType == 212)
                        l_iFileType = FileType.ParameterFileMSEL_LINEAR;
                    break;
                case ".rspm":
                    if (m_project.ControllerType == 220)
                        l_iFileType = FileType.ParameterFileRSEL;
                    break;
            }
            // Unsupported files are refused before the screen is even read.
            if (l_iFileType == FileType.Illegal)
            {
                MessageBox.Show(
                    Resources.ErrorString0013,
                    Resources.String0054,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            #region 書き込んでいる値を変数に保存しておく
            // These are the live controls, not copies: reading through them gives the current
            // screen, and the final block writes into the same objects.
            l_structNumericTextBoxCommonToAllAxesParameter = m_inputControlSimulation.CommonToAllAxesParameter;
            l_structNumericTextBoxAxisSpecificParameter = m_inputControlSimulation.AxisSpecificParameter;
            // The staged values start as the current screen content, so any value the file does
            // not supply is written back as it was.
            l_structNumericTextBoxCommonToAllAxesParameter2
                = new CommonToAllAxesParameter<int?>
                {
                    AccelerationMax = (int?)l_structNumericTextBoxCommonToAllAxesParameter.AccelerationMax
                                    .GetNullableValue(),
                    DecelerationMax = (int?)l_structNumericTextBoxCommonToAllAxesParameter.DecelerationMax
                                    .GetNullableValue(),
                };
            // Sized for four axes; indexes 0 to 3 are used throughout, and every per-axis loop in
            // this method assumes that count.
            l_structNumericTextBoxAxisSpecificParameter2
                = new AxisSpecificParameter<int?, int?>(4);
            for (int l_iCountAxis = 0; l_iCountAxis < 4; l_iCountAxis++)
            {
                l_structNumericTextBoxAxisSpecificParameter2.DirectionMove[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.DirectionMove[l_iCountAxis].GetNullableValue();
                l_structNumericTextBoxAxisSpecificParameter2.VelocityMaxEachAxis[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.VelocityMaxEachAxis[l_iCountAxis].GetNullableValue();
                // A combo box with no selection (SelectedIndex -1) stages null; otherwise its
                // displayed text is converted to an int, so the staged value is the number shown,
                // not the item index.
                l_structNumericTextBoxAxisSpecificParameter2.ResolutionEncoder[l_iCountAxis]
                    = l_structNumericTextBoxAxisSpecificParameter.ResolutionEncoder[l_iCountAxis].SelectedIndex < 0
                    ? null
                    : new int?(StringUtility.ToInt(l_structNumericTextBoxAxisSpecificParameter.ResolutionEncoder[l_iCountAxis].Text));
                l_structNumericTextBoxAxisSpecificParameter2.RatioDivisionEncoder[l_iCountAxis]
                    = l_structNumericTextBoxAxisSpecificParameter.RatioDivisionEncoder[l_iCountAxis].SelectedIndex < 0
                    ? null
                    : new int?(StringUtility.ToInt(l_structNumericTextBoxAxisSpecificParameter.RatioDivisionEncoder[l_iCountAxis].Text));
                l_structNumericTextBoxAxisSpecificParameter2.AdjustmentLengthMeasurement[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.AdjustmentLengthMeasurement[l_iCountAxis].GetNullableValue();
                l_structNumericTextBoxAxisSpecificParameter2.LeadScrew[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.LeadScrew[l_iCountAxis].GetNullableValue();
                l_structNumericTextBoxAxisSpecificParameter2.NumeratorGearRatio[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.NumeratorGearRatio[l_iCountAxis].GetNullableValue();
                l_structNumericTextBoxAxisSpecificParameter2.DenominatorGearRatio[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.DenominatorGearRatio[l_iCountAxis].GetNullableValue();
                l_structNumericTextBoxAxisSpecificParameter2.PositionGain[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.PositionGain[l_iCountAxis].GetNullableValue();
                l_structNumericTextBoxAxisSpecificParameter2.ModeRotation[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.ModeRotation[l_iCountAxis].GetNullableValue();
                l_structNumericTextBoxAxisSpecificParameter2.ControlShortCut[l_iCountAxis]
                    = (int?)l_structNumericTextBoxAxisSpecificParameter.ControlShortCut[l_iCountAxis].GetNullableValue();
            }
            #endregion
            // Stays 0 unless the file supplies a pattern; a successful project read always sets
            // it, while the parameter reader sets it only when a pattern entry is present.
            l_usAxisPattern = 0;
            switch (l_iFileType)
            {
                // Illegal was already rejected above, so only the accepted file types reach the
                // cases below.
                default:
                    return;
                case FileType.ProjectFile:
                    // ファイルから値を読み込む
                    try
                    {
                        // Reads the whole file at once; a missing or unreadable file throws and is
                        // handled by the catch below.
                        List<string> l_listString
                            = new List<string>(System.IO.File.ReadAllLines(i_sFileNameRead));
                        Project l_iProjectRead = new Project();
                        l_iProjectRead.ReadProjectClass(
                            l_listString,
                            0);
                        // A project saved for another controller type is refused by throwing,
                        // which reuses the catch's error box.
                        if (l_iProjectRead.ControllerType != m_project.ControllerType)
                            throw new Exception(Resources.ErrorString0013);
                        // The read project's pattern is kept even for axes the current project
                        // lacks; the write-back step intersects it with m_project's pattern.
                        l_usAxisPattern = l_iProjectRead.AxisPattern;
                        // Acceleration and deceleration come from element 0 of the read project's
                        // arrays.
                        l_structNumericTextBoxCommonToAllAxesParameter2.AccelerationMax = l_iProjectRead.SimulationProperty.AccelerationMax[0];
                        l_structNumericTextBoxCommonToAllAxesParameter2.DecelerationMax = l_iProjectRead.SimulationProperty.DecelerationMax[0];
                        // Only axes enabled in the read project's own pattern are copied; other
                        // axes keep their snapshot values.
                        for (int l_iCountAxis = 0; l_iCountAxis < 4; l_iCountAxis++)
                        {
                            bool l_bEnable;
                            int l_iAxis;
                            switch (l_iCountAxis)
                            {
                                // C# definite assignment needs every path that reaches the if
                                // below to assign l_bEnable and l_iAxis; the loop index is always
                                // 0 to 3, so this default is not taken.
                                default:
                                    return;
                                case 0:
                                    l_bEnable = Define.IsEffectiveX(l_iProjectRead.AxisPattern);
                                    l_iAxis = 0;
                                    break;
                                case 1:
                                    l_bEnable = Define.IsEffectiveY(l_iProjectRead.AxisPattern);
                                    l_iAxis = 1;
                                    break;
                                case 2:
                                    l_bEnable = Define.IsEffectiveZ(l_iProjectRead.AxisPattern);
                                    l_iAxis = 2;
                                    break;
                                case 3:
                                    l_bEnable = Define.IsEffectiveR(l_iProjectRead.AxisPattern);
                                    l_iAxis = 3;
                                    break;
                            }
                            if (l_bEnable)
                            {
                                l_structNumericTextBoxAxisSpecificParameter2.DirectionMove[l_iAxis] = l_iProjectRead.SimulationProperty.DirectionMove[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.VelocityMaxEachAxis[l_iAxis] = l_iProjectRead.SimulationProperty.VelocityMaxEachAxis[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.ResolutionEncoder[l_iAxis] = l_iProjectRead.SimulationProperty.ResolutionEncoder[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.RatioDivisionEncoder[l_iAxis] = l_iProjectRead.SimulationProperty.RatioDivisionEncoder[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.AdjustmentLengthMeasurement[l_iAxis] = l_iProjectRead.SimulationProperty.AdjustmentLengthMeasurement[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.LeadScrew[l_iAxis] = l_iProjectRead.SimulationProperty.LeadScrew[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.NumeratorGearRatio[l_iAxis] = l_iProjectRead.SimulationProperty.NumeratorGearRatio[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.DenominatorGearRatio[l_iAxis] = l_iProjectRead.SimulationProperty.DenominatorGearRatio[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.PositionGain[l_iAxis] = l_iProjectRead.SimulationProperty.PositionGain[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.ModeRotation[l_iAxis] = l_iProjectRead.SimulationProperty.ModeRotation[l_iAxis];
                                l_structNumericTextBoxAxisSpecificParameter2.ControlShortCut[l_iAxis] = l_iProjectRead.SimulationProperty.ControlShortCut[l_iAxis];
                            }
                        }
                    }
                    catch
                    {
                        // Any exception from reading, parsing or the controller check ends here,
                        // before any control is changed.
                        MessageBox.Show(
                            Resources.ErrorString0013,
                            Resources.String0054,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    break;
                case FileType.ParameterFileTTA:
                case FileType.ParameterFileMSEL_LINEAR:
                    // ファイルから値を読み込む
                    try
                    {
                        List<string> l_listString
                            = new List<string>(System.IO.File.ReadAllLines(i_sFileNameRead));

                        // Header state: each stays null when its header line is absent, and the
                        // null VCFGPAR case is handled separately in the controller check below.
                        int? l_iVcfgConfiguration;
                        int? l_iController;
                        l_iVcfgConfiguration = l_iController = null;
                        int l_iCountLine = 0;
                        bool l_bContinue = true;
                        // Scans the header lines that precede the data. An empty line, or a line
                        // starting with any character other than ';' or '#', ends the scan and
                        // leaves l_iCountLine on that line, where data parsing resumes. The list
                        // is indexed without a bounds check, so an empty file or one made only of
                        // header lines throws ArgumentOutOfRangeException, which the catch turns
                        // into the error box.
                        do
                        {
                            // An empty line marks the end of the header.
                            if (string.IsNullOrEmpty(l_listString[l_iCountLine]) == true)
                            {
                                l_bContinue = false;
                            }
                            else
                            {
                                // Header lines are classified by their first character only.
                                switch (l_listString[l_iCountLine].Substring(0, 1))
                                {
                                    case ";":
                                        // Substring(0, 5) throws when a ';' line is shorter than
                                        // five characters, which also lands in the catch. The text
                                        // after the prefix is read in base 16, so ;CTL=BD gives
                                        // 189.
                                        if (l_listString[l_iCountLine].Substring(0, 5) == ";CTL=")
                                            l_iController = StringUtility.ToInt(l_listString[l_iCountLine].Substring(5), 16);
                                        l_iCountLine++;
                                        break;
                                    // Every '#' header must be a #VCFGPAR= line; any other '#'
                                    // line aborts the import with the error box, and one shorter
                                    // than nine characters throws into the catch.
                                    case "#":
                                        if (l_listString[l_iCountLine].Substring(0, 9) != "#VCFGPAR=")
                                        {
                                            MessageBox.Show(
                                                Resources.ErrorString0013,
                                                Resources.String0054,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            return;
                                        }
                                        // If several VCFGPAR lines appear, the last one wins; the
                                        // same holds for CTL lines.
                                        l_iVcfgConfiguration = StringUtility.ToInt(l_listString[l_iCountLine].Substring(9), 16);
                                        l_iCountLine++;
                                        break;
                                    // Any other first character means the data section has
                                    // started; this line is not consumed here.
                                    default:
                                        l_bContinue = false;
                                        break;
                                }
                            }
                        } while (l_bContinue == true);
                        // 255 marks a header combination that is not recognised.
                        byte l_bByteControllerType = 255;
                        // Without a VCFGPAR line the CTL value must itself be 189 or 212. With
                        // VCFGPAR 1 the controller must be 191, and with VCFGPAR 2 it must be 185;
                        // both map to 189. For example #VCFGPAR=2 with ;CTL=B9 passes, since B9 is
                        // 185, while #VCFGPAR=1 with ;CTL=B9 leaves 255 and is rejected.
                        switch (l_iVcfgConfiguration)
                        {
                            case null:
                                switch (l_iController)
                                {
                                    case 189:
                                        l_bByteControllerType = 189;
                                        break;
                                    case 212:
                                        l_bByteControllerType = 212;
                                        break;
                                }
                                break;
                            case 1:
                                if (l_iController == 191)
                                    l_bByteControllerType = 189;
                                break;
                            case 2:
                                if (l_iController == 185)
                                    l_bByteControllerType = 189;
                                break;
                        }
                        // Unrecognised header combinations stop the import before any data line is
                        // read.
                        if (l_bByteControllerType == 255)
                        {
                            MessageBox.Show(
                                Resources.ErrorString0013,
                                Resources.String0054,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                        // Continues from the first non-header line to the end of the file; an
                        // empty line that ended the header is processed too, but splits into a
                        // single field and is skipped.
                        for (; l_iCountLine < l_listString.Count; l_iCountLine++)
                        {
                            string[] l_sTreeData = l_listString[l_iCountLine].Split(',');
                            // Only lines with exactly four comma-separated fields are used: type,
                            // axis, parameter number and value, each read in base 16. Lines with
                            // any other field count are skipped without an error.
                            if (l_sTreeData.Length == 4)
                            {
                                // Type codes other than the all-axis and each-axis types fall into
                                // the default case and are ignored.
                                SimulationProperty.TypeParameter l_iTypeParameter = (SimulationProperty.TypeParameter)StringUtility.ToInt(l_sTreeData[0], 16);
                                switch (l_iTypeParameter)
                                {
                                    default:
                                        break;
                                    case SimulationProperty.TypeParameter.AllAxis:
                                        // All-axis entries count only when the second field is 0;
                                        // parameter numbers not listed below are ignored.
                                        if (StringUtility.ToInt(l_sTreeData[1], 16) == 0)
                                        {
                                            switch ((SimulationProperty.NoParameterAllAxis)StringUtility.ToInt(l_sTreeData[2], 16))
                                            {
                                                default:
                                                    break;
                                                case SimulationProperty.NoParameterAllAxis.PatternAxis:
                                                    // The cast keeps only the low 16 bits of the parsed
                                                    // value.
                                                    l_usAxisPattern = (ushort)StringUtility.ToInt(l_sTreeData[3], 16);
                                                    break;
                                                case SimulationProperty.NoParameterAllAxis.AccelerationMax:
                                                    l_structNumericTextBoxCommonToAllAxesParameter2.AccelerationMax = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterAllAxis.DecelerationMax:
                                                    l_structNumericTextBoxCommonToAllAxesParameter2.DecelerationMax = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                            }
                                        }
                                        break;
                                    case SimulationProperty.TypeParameter.EachAxis:
                                        // The second field is the axis index; entries outside 0 to
                                        // 3 are skipped rather than rejected, so an axis field of
                                        // 4 changes nothing.
                                        int l_iAxis = StringUtility.ToInt(l_sTreeData[1], 16);
                                        if (0 <= l_iAxis && l_iAxis < 4)
                                        {
                                            // Each recognised parameter overwrites the staged
                                            // value for that axis, whether or not the axis is
                                            // enabled; if a parameter repeats, the later line
                                            // wins.
                                            switch ((SimulationProperty.NoParameterEachAxis)StringUtility.ToInt(l_sTreeData[2], 16))
                                            {
                                                default:
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.DirectionMove:
                                                    l_structNumericTextBoxAxisSpecificParameter2.DirectionMove[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.VelocityMaxEachAxis:
                                                    l_structNumericTextBoxAxisSpecificParameter2.VelocityMaxEachAxis[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.ResolutionEncoder:
                                                    l_structNumericTextBoxAxisSpecificParameter2.ResolutionEncoder[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.RatioDivisionEncoder:
                                                    l_structNumericTextBoxAxisSpecificParameter2.RatioDivisionEncoder[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.AdjustmentLengthMeasurement:
                                                    l_structNumericTextBoxAxisSpecificParameter2.AdjustmentLengthMeasurement[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.LeadScrew:
                                                    l_structNumericTextBoxAxisSpecificParameter2.LeadScrew[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.NumeratorGearRatio:
                                                    l_structNumericTextBoxAxisSpecificParameter2.NumeratorGearRatio[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.DenominatorGearRatio:
                                                    l_structNumericTextBoxAxisSpecificParameter2.DenominatorGearRatio[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.PositionGain:
                                                    l_structNumericTextBoxAxisSpecificParameter2.PositionGain[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.ModeRotation:
                                                    l_structNumericTextBoxAxisSpecificParameter2.ModeRotation[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                                case SimulationProperty.NoParameterEachAxis.ControlShortCut:
                                                    l_structNumericTextBoxAxisSpecificParameter2.ControlShortCut[l_iAxis] = new int?(StringUtility.ToInt(l_sTreeData[3], 16));
                                                    break;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(
                            Resources.ErrorString0013,
                            Resources.String0054,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    break;
                case FileType.ParameterFileRSEL:
                    // ファイルから値を読み込む
                    try
                    {
                        // A failure to read the file shows the error box and ends the import.
                        List<string> l_listString
                            = new List<string>(System.IO.File.ReadAllLines(i_sFileNameRead));
                    }
                    catch
                    {
                        MessageBox.Show(
                            Resources.ErrorString0013,
                            Resources.String0054,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    break;
            }
            // 画面に反映する
            l_structNumericTextBoxCommonToAllAxesParameter.AccelerationMax.SetNullableValue(
                (double?)l_structNumericTextBoxCommonToAllAxesParameter2.AccelerationMax);
            // Like acceleration just above, deceleration is written without any axis check; when
            // the file held no such entry, the snapshot value is written back unchanged.
            l_structNumericTextBoxCommonToAllAxesParameter.DecelerationMax.SetNullableValue(
                (double?)l_structNumericTextBoxCommonToAllAxesParameter2.DecelerationMax);
            // Per-axis values are written only for axes enabled both in the project being edited
            // and in the imported pattern. For example, if the project enables X, Y and Z but the
            // file's pattern enables only X and Y, Z's controls keep their current values even if
            // the file contained Z entries.
            for (int l_iCountAxis = 0; l_iCountAxis < 4; l_iCountAxis++)
            {
                bool l_bEnabledAndImportTarget;
                int l_iAxis;
                switch (l_iCountAxis)
                {
                    // As in the project reader, this default only satisfies definite assignment
                    // and is not reached for indexes 0 to 3.
                    default:
                        return;
                    case 0:
                        l_bEnabledAndImportTarget = Define.IsEffectiveX(m_project.AxisPattern)
                                                 && Define.IsEffectiveX(l_usAxisPattern);
                        l_iAxis = 0;
                        break;
                    case 1:
                        l_bEnabledAndImportTarget = Define.IsEffectiveY(m_project.AxisPattern)
                                                 && Define.IsEffectiveY(l_usAxisPattern);
                        l_iAxis = 1;
                        break;
                    case 2:
                        l_bEnabledAndImportTarget = Define.IsEffectiveZ(m_project.AxisPattern)
                                                 && Define.IsEffectiveZ(l_usAxisPattern);
                        l_iAxis = 2;
                        break;
                    case 3:
                        l_bEnabledAndImportTarget = Define.IsEffectiveR(m_project.AxisPattern)
                                                 && Define.IsEffectiveR(l_usAxisPattern);
                        l_iAxis = 3;
                        break;
                }
                if (l_bEnabledAndImportTarget == true)
                {
                    l_structNumericTextBoxAxisSpecificParameter.DirectionMove[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.DirectionMove[l_iAxis]);
                    l_structNumericTextBoxAxisSpecificParameter.VelocityMaxEachAxis[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.VelocityMaxEachAxis[l_iAxis]);

                    // FindStringExact looks up the staged number as text among the combo box
                    // items; when no item matches it returns -1, which clears the selection
                    // instead of keeping the previous one.
                    l_structNumericTextBoxAxisSpecificParameter.ResolutionEncoder[l_iAxis].SelectedIndex
                        = l_structNumericTextBoxAxisSpecificParameter.ResolutionEncoder[l_iAxis].FindStringExact(
                            StringUtility.ToString(l_structNumericTextBoxAxisSpecificParameter2.ResolutionEncoder[l_iAxis]));

                    l_structNumericTextBoxAxisSpecificParameter.RatioDivisionEncoder[l_iAxis].SelectedIndex
                        = l_structNumericTextBoxAxisSpecificParameter.RatioDivisionEncoder[l_iAxis].FindStringExact(
                            StringUtility.ToString(l_structNumericTextBoxAxisSpecificParameter2.RatioDivisionEncoder[l_iAxis]));

                    l_structNumericTextBoxAxisSpecificParameter.AdjustmentLengthMeasurement[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.AdjustmentLengthMeasurement[l_iAxis]);
                    l_structNumericTextBoxAxisSpecificParameter.LeadScrew[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.LeadScrew[l_iAxis]);
                    l_structNumericTextBoxAxisSpecificParameter.NumeratorGearRatio[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.NumeratorGearRatio[l_iAxis]);
                    l_structNumericTextBoxAxisSpecificParameter.DenominatorGearRatio[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.DenominatorGearRatio[l_iAxis]);
                    l_structNumericTextBoxAxisSpecificParameter.PositionGain[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.PositionGain[l_iAxis]);
                    l_structNumericTextBoxAxisSpecificParameter.ModeRotation[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.ModeRotation[l_iAxis]);
                    l_structNumericTextBoxAxisSpecificParameter.ControlShortCut[l_iAxis].SetNullableValue(
                        (double?)l_structNumericTextBoxAxisSpecificParameter2.ControlShortCut[l_iAxis]);
                }
            }
        }

        private void radioButtonSimulationTrackDataDispType_CheckedChanged(
            object sender,
            EventArgs e)
        {
            // Re-evaluated on every check change: the port-flag number box is editable only while
            // the specific-section option is checked.
            numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.Enabled
                = radioButtonSimulationTrackDataDispSpecificSection.Checked == true ? true : false;
        }

        private void checkBoxExhalationInstructionOff_CheckedChanged(
            object sender,
            EventArgs e)
        {
            // The position panel follows the check box, and disabling a container in WinForms also
            // disables every child control inside it.
            tableLayoutPanelExhalationInstructionOffPosition.Enabled
                = checkBoxExhalationInstructionOff.Checked;
        }

        /// <summary>
        /// Releases the designer-created components container when disposing explicitly, then lets
        /// the base form release its own resources; when disposing is false only the base call
        /// runs.
        /// </summary>
        protected override void Dispose(
            bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
