/*
 * Copies what the user entered on the project property form into the m_project instance, checking
 * ranges and required fields along the way. A single method walks the form in a fixed order. It
 * handles the machine-wide motion settings first, then the dispensing, soldering and
 * screw-tightening sections, then the CP-move values and the position number limit, and finally
 * the simulation parameters. Each optional section runs only while its tab page is still inside
 * tabControl, so a removed tab leaves the matching project values untouched. The first bad input
 * stops the walk with a System.Exception whose message is built from resource strings. Values
 * already written to m_project stay written.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
	/// <summary>
	/// プロジェクトプロパティフォームクラス
	/// </summary>
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigns straight into m_project rather than into a scratch object. A caller that needs
        /// all-or-nothing behaviour must snapshot the project before calling. Success means every
        /// visited section parsed and passed its checks, and failure is signalled only by an
        /// exception. Several sections read form fields that must already be filled when this runs:
        /// the lists whose names end in ListCopy, and the radio-button arrays such as
        /// m_ProgramEndResumeTypeForSolderingUnitError, m_DriverStartSignalType,
        /// m_TorqueupSignalResetType and m_TrackDataDispType. m_project.AxisPattern must also be
        /// set beforehand, because the homing masks, the arch check and the simulation check all
        /// read it.
        /// </summary>
        public void SetInputDataToInstance()
        {
            // The radio groups below are tested top to bottom, and the first checked button wins.
            // A group with nothing checked counts as invalid input; the coordinate-system group
            // and the Z-direction group both report it with ErrorString0026. The matching catch at
            // the end only rethrows with throw;, which keeps the original exception object and its
            // stack trace. Every message composed by the inner handlers therefore reaches the
            // caller unchanged.
            try
            {

                // ユーザ座標値の定義
                if (radioButtonCoordXY1.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type1;
                else if (radioButtonCoordXY2.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type2;
                else if (radioButtonCoordXY3.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type3;
                else if (radioButtonCoordXY4.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type4;
                else if (radioButtonCoordXY5.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type5;
                else if (radioButtonCoordXY6.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type6;
                else if (radioButtonCoordXY7.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type7;
                else if (radioButtonCoordXY8.Checked == true) m_project.CoordinateSystemXY = CoordinateSystemXY.Type8;
                else throw new System.Exception(Properties.Resources.ErrorString0026);
                // Z軸座標値の定義
                if (radioButtonZAxisUppderToLower.Checked == true) m_project.ZaxisDirection = ZaxisDirection.UpperToLower;
                else if (radioButtonZAxisLowerToUpper.Checked == true) m_project.ZaxisDirection = ZaxisDirection.LowerToUpper;
                else throw new System.Exception(Properties.Resources.ErrorString0026);
                // ソフトリミット
                try
                {
                    // Only enabled soft-limit boxes are read. A disabled box leaves the project's
                    // earlier limit in place rather than clearing it. All eight reads share one
                    // try, so a parse failure on any axis becomes the single ErrorString0027
                    // message and the original exception is dropped. Limits read before the
                    // failing box, in the order minus X, plus X, minus Y and so on, have already
                    // been stored by then.
                    if (this.numericTextBoxSoftLimitMinusX.Enabled == true) m_project.SoftLimitMinusX = numericTextBoxSoftLimitMinusX.GetValue();
                    if (this.numericTextBoxSoftLimitPlusX.Enabled == true) m_project.SoftLimitPlusX = numericTextBoxSoftLimitPlusX.GetValue();
                    if (this.numericTextBoxSoftLimitMinusY.Enabled == true) m_project.SoftLimitMinusY = numericTextBoxSoftLimitMinusY.GetValue();
                    if (this.numericTextBoxSoftLimitPlusY.Enabled == true) m_project.SoftLimitPlusY = numericTextBoxSoftLimitPlusY.GetValue();
                    if (this.numericTextBoxSoftLimitMinusZ.Enabled == true) m_project.SoftLimitMinusZ = numericTextBoxSoftLimitMinusZ.GetValue();
                    if (this.numericTextBoxSoftLimitPlusZ.Enabled == true) m_project.SoftLimitPlusZ = numericTextBoxSoftLimitPlusZ.GetValue();
                    if (this.numericTextBoxSoftLimitMinusR.Enabled == true) m_project.SoftLimitMinusR = numericTextBoxSoftLimitMinusR.GetValue();
                    if (this.numericTextBoxSoftLimitPlusR.Enabled == true) m_project.SoftLimitPlusR = numericTextBoxSoftLimitPlusR.GetValue();
                }
                catch
                {
                    // A bare catch is used, so any exception raised while reading these boxes ends
                    // up with the same soft-limit message, whatever its cause.
                    throw new System.Exception(Properties.Resources.ErrorString0027);
                }
                // 原点復帰順序
                ushort[] HomeAxisPattern = new ushort[4];
                // Rows are the four homing steps, matching HomeAxisPattern[0] to [3] and
                // HomeAxisPattern1 to 4 below. Columns are the axes in X, Y, Z, R order. The
                // column index j becomes the bit position, so X is bit 0 and R is bit 3.
                // Reordering the checkboxes in this table changes which bits are produced for each
                // axis.
                System.Windows.Forms.CheckBox[,] check = new System.Windows.Forms.CheckBox[,]
                { {checkBoxHomeBack1stX,checkBoxHomeBack1stY,checkBoxHomeBack1stZ,checkBoxHomeBack1stR},
               {checkBoxHomeBack2ndX,checkBoxHomeBack2ndY,checkBoxHomeBack2ndZ,checkBoxHomeBack2ndR},
               {checkBoxHomeBack3rdX,checkBoxHomeBack3rdY,checkBoxHomeBack3rdZ,checkBoxHomeBack3rdR},
               {checkBoxHomeBack4thX,checkBoxHomeBack4thY,checkBoxHomeBack4thZ,checkBoxHomeBack4thR} };
                // Each step's mask is built by OR-ing one bit per checked axis in that row.
                // Example: on the 2nd row with Y and R checked, j = 1 and j = 3 give 0b0010 |
                // 0b1000 = 10. A row with nothing checked yields 0 for that step.
                for (int i = 0; i < 4; i++)
                {
                    HomeAxisPattern[i] = 0;
                    for (int j = 0; j < 4; j++)
                    {
                        // The cast to ushort is required because 1 << j is an int. With j at most
                        // 3, the largest single bit is 8 and a full row is 15.
                        if (check[i, j].Checked == true) HomeAxisPattern[i] |= (ushort)(1 << j);
                    }
                }
                // Each step mask is ANDed with m_project.AxisPattern, so a checked axis whose bit
                // is clear there is dropped silently. Continuing the example above, 10 & 7
                // (AxisPattern 0b0111) leaves 2, so only bit 1 survives in the 2nd step.
                // AxisPattern itself is not changed by this method.
                m_project.HomeAxisPattern1 = (ushort)(HomeAxisPattern[0] & m_project.AxisPattern);
                m_project.HomeAxisPattern2 = (ushort)(HomeAxisPattern[1] & m_project.AxisPattern);
                m_project.HomeAxisPattern3 = (ushort)(HomeAxisPattern[2] & m_project.AxisPattern);
                m_project.HomeAxisPattern4 = (ushort)(HomeAxisPattern[3] & m_project.AxisPattern);
                // サイクル回数
                if (radioButtonCycleInfinity.Checked == true) m_project.CycleCount = 0;
                else if (radioButtonCycleCount.Checked == true)
                {
                    // The infinity radio stores CycleCount 0, so 0 marks unlimited cycling. The
                    // range check below refuses 0 as an explicit count, which keeps the two
                    // meanings apart.
                    try
                    {
                        m_project.CycleCount = (int)numericTextBoxCycleCount.GetValue();
                    }
                    catch
                    {
                        // The same ErrorString0029 message is used both for unreadable count text
                        // and, in the final else, for the case where neither cycle radio is
                        // checked.
                        throw new System.Exception(Properties.Resources.ErrorString0029);
                    }
                    // The count is written to m_project before this test. An out-of-range entry
                    // such as 0 or 100000000 therefore stays in CycleCount when ErrorString0028 is
                    // thrown. The accepted range is 1 to 99999999 inclusive.
                    if (m_project.CycleCount < 1 || m_project.CycleCount > 99999999)
                        throw new System.Exception(Properties.Resources.ErrorString0028);
                }
                else throw new System.Exception(Properties.Resources.ErrorString0029);
                // サイクルトリガ
                if (radioButtonCycleNoTrigger.Checked == true)
                {
                    // With no trigger selected, the port number is reset to 0, so a port left over
                    // from an earlier trigger setting is not kept alongside type None.
                    m_project.CycleTriggerType = CycleTriggerType.None;
                    m_project.CycleTriggerPortNumber = 0;
                }
                else if (radioButtonCycleTrigger.Checked == true)
                {
                    // SelectedIndex is cast directly to CycleTriggerType, so the combo box items
                    // must be listed in the enum's numeric order. If the resulting value equals
                    // CycleTriggerType.None, it is rejected with ErrorString0030, the same text
                    // used when neither trigger radio is checked.
                    m_project.CycleTriggerType = (CycleTriggerType)comboBoxCycleTrigger.SelectedIndex;
                    if (m_project.CycleTriggerType == CycleTriggerType.None)
                        throw new System.Exception(Properties.Resources.ErrorString0030);
                    try
                    {
                        // The trigger type has already been assigned at this point. If reading the
                        // port fails, the project is left holding the new trigger type together
                        // with its previous port number.
                        m_project.CycleTriggerPortNumber = (int)numericTextBoxCycleTriggerPort.GetValue();
                    }
                    catch
                    {
                        // Unreadable port text reuses ErrorString0030, the message for a missing
                        // trigger selection. Ports that read correctly but fall out of range get
                        // ErrorString0031 instead.
                        throw new System.Exception(Properties.Resources.ErrorString0030);
                    }
                    // A port is refused only when it lies outside both windows: 0 to 299 and 600
                    // to 899, inclusive. For example, 150 and 650 pass, while 450, 900 and any
                    // negative number throw ErrorString0031. As with the cycle count, the rejected
                    // value has already been stored on m_project.
                    if ((m_project.CycleTriggerPortNumber < 0 || m_project.CycleTriggerPortNumber > 299) &&
                       (m_project.CycleTriggerPortNumber < 600 || m_project.CycleTriggerPortNumber > 899))
                        throw new System.Exception(Properties.Resources.ErrorString0031);
                }
                else throw new System.Exception(Properties.Resources.ErrorString0030);
                // アーチタイプ
                if (radioButtonArchTypeAbsolute.Checked == true) m_project.ArchData.Type = ArchType.Absolute;
                else if (radioButtonArchTypeRelative.Checked == true) m_project.ArchData.Type = ArchType.Relative;
                else m_project.ArchData.Type = ArchType.CpMove;

                // The arch type falls back to CpMove when neither Absolute nor Relative is
                // checked, so that radio group never raises an error. The arch heights are read
                // only when Define.IsEffectiveZ accepts the axis pattern and the type is not
                // CpMove. Otherwise StartTriggerZ, EndTriggerZ and TopZ keep whatever the project
                // held before.
                if (Define.IsEffectiveZ(m_project.AxisPattern) == true && m_project.ArchData.Type != ArchType.CpMove)
                {
                    // アーチ座標
                    try
                    {
                        // The three heights share one catch and are stored as soon as each is
                        // read. A failure on TopZ therefore still leaves the two trigger values
                        // updated. All three read failures, and every sign failure below, report
                        // ErrorString0009.
                        m_project.ArchData.StartTriggerZ = (double)numericTextBoxArchStartTrigger.GetValue();
                        m_project.ArchData.EndTriggerZ = (double)numericTextBoxArchEndTrigger.GetValue();
                        m_project.ArchData.TopZ = (double)numericTextBoxArchTop.GetValue();
                    }
                    catch
                    {
                        throw new System.Exception(Properties.Resources.ErrorString0009);
                    }
                    // For Relative arches, the three heights must share a sign, and EndTriggerZ
                    // decides which. End 5, Start 2, Top 10 passes; End 5, Start -1 fails; End -5
                    // needs Start and Top at or below 0. Zero is allowed for Start and Top on
                    // either side, but an End of exactly 0 is always rejected. Absolute arches get
                    // no sign check here.
                    if (m_project.ArchData.Type == ArchType.Relative)
                    {
                        if (m_project.ArchData.EndTriggerZ > 0)
                        {
                            if (m_project.ArchData.StartTriggerZ < 0 || m_project.ArchData.TopZ < 0) throw new System.Exception(Properties.Resources.ErrorString0009);
                        }
                        else if (m_project.ArchData.EndTriggerZ < 0)
                        {
                            if (m_project.ArchData.StartTriggerZ > 0 || m_project.ArchData.TopZ > 0) throw new System.Exception(Properties.Resources.ErrorString0009);
                        }
                        else throw new System.Exception(Properties.Resources.ErrorString0009);
                    }
                }
                // アーチパラメータ
                try
                {
                    // Arch velocity, acceleration and deceleration are read whatever the arch
                    // type, and whether or not Z is effective. Each has its own message:
                    // ErrorString0010, 0011 and 0012. Velocity is narrowed with a ushort cast,
                    // while the other two are stored as double.
                    m_project.ArchData.Vel = (ushort)numericTextBoxArchVel.GetValue();
                }
                catch
                {
                    throw new System.Exception(Properties.Resources.ErrorString0010);
                }
                try
                {
                    m_project.ArchData.Acc = (double)numericTextBoxArchAcc.GetValue();
                }
                catch
                {
                    throw new System.Exception(Properties.Resources.ErrorString0011);
                }
                try
                {
                    m_project.ArchData.Dcl = (double)numericTextBoxArchDcl.GetValue();
                }
                catch
                {
                    throw new System.Exception(Properties.Resources.ErrorString0012);
                }
                // 吐出し測定
                if (this.tabControl.Contains(this.tabPageDispensing) == true)
                {
                    // 吐出し指令用ポート
                    try
                    {
                        // The dispensing block runs only while tabPageDispensing is a child of
                        // tabControl, as reported by Control.Contains. When the page has been
                        // removed from the tab control, none of the dispensing values below are
                        // touched. The command and response ports have no range check here; only
                        // unreadable text fails, with ErrorString0032 or ErrorString0033.
                        m_project.DispenseCommandPortNumber = (int)this.numericTextBoxDispenserCommand.GetValue();
                    }
                    catch
                    {
                        throw new System.Exception(Properties.Resources.ErrorString0032);
                    }
                    // レスポンスポート
                    try
                    {
                        m_project.DispenseResponsePortNumber = (int)this.numericTextBoxDispenserResponse.GetValue();
                    }
                    catch
                    {
                        throw new System.Exception(Properties.Resources.ErrorString0033);
                    }

                    // 吐出し時間
                    double pointTime;
                    double atStopPointTime;
                    // Point dispense time must lie between 0.01 and 99.0 inclusive. Unreadable
                    // text gives ErrorString0000, and an out-of-range number gives
                    // ErrorString0001. Unlike the cycle count, the value reaches the project only
                    // after it passes, so a rejected time leaves the old one in place.
                    try { pointTime = numericTextBoxDispenseTime.GetValue(); }
                    catch { throw new System.Exception(Properties.Resources.ErrorString0000); }
                    if (pointTime > 99.0 || pointTime < 0.01) throw new System.Exception(Properties.Resources.ErrorString0001);
                    m_project.PointDispenseTime = pointTime;
                    // 吐出し後一時停止時間
                    try { atStopPointTime = this.numericTextBoxAfterStopPointDispensing.GetValue(); }
                    catch { throw new System.Exception(Properties.Resources.ErrorString0035); }
                    // The wait after a point dispense has only an upper bound of 99; no lower
                    // bound is tested here. The float literal is widened to double for the
                    // comparison. Unreadable text gives ErrorString0035 and a value over 99 gives
                    // ErrorString0171.
                    if (atStopPointTime > 99.0f) throw new System.Exception(Properties.Resources.ErrorString0171);
                    m_project.WaitTimeAfterPointDispense = atStopPointTime;
                    // 吐出しパターン設定
                    try
                    {
                        // The point pattern list held in the form field is assigned as it stands,
                        // together with the default pattern number from the list control. A
                        // failure in either assignment is reported as ErrorString0176 followed by
                        // ErrorString0138.
                        m_project.DispensingSpecification.DispensingPatternPoint.DispensingPatternList = m_pointDispensingPatternInfoListCopy;
                        m_project.DispensingSpecification.DispensingPatternPoint.DefaultMovingPatternNo = this.userControlDispensingPointDispensingPatternInfoList.DefaultPatternNumberForDrawingItems;
                    }
                    catch { throw new System.Exception(Properties.Resources.ErrorString0176 + Properties.Resources.ErrorString0138); }

                    // 吐出し制御時間
                    double dispensingControlTime;
                    {
                        // The wait before a dispense move follows the same rule as the other
                        // waits: readable text, at most 99, stored only after both tests pass.
                        // Failures give ErrorString0034 or ErrorString0170.
                        try { dispensingControlTime = this.numericTextBoxWaitTimePreventFragmentedDispensing.GetValue(); }
                        catch { throw new System.Exception(Properties.Resources.ErrorString0034); }
                        if (dispensingControlTime > 99.0f) throw new System.Exception(Properties.Resources.ErrorString0170);
                        m_project.WaitTimeBeforeDispenseMove = dispensingControlTime;
                    }
                    // 吐き出し復帰命令
                    {
                        try
                        {
                            // An empty position box is accepted as 0.0 only while the off checkbox
                            // is unchecked. When the box has text, or the checkbox is checked, the
                            // text goes through GetValue. Any exception that call raises becomes
                            // ErrorString0140.
                            if (string.IsNullOrEmpty(this.numericTextBoxExhalationInstructionOffPosition.Text) && !this.checkBoxExhalationInstructionOff.Checked)
                                m_project.DispensingSpecification.DispensingPatternLine.DefaultExhalationOrderOffPosition = 0.0;
                            else
                                m_project.DispensingSpecification.DispensingPatternLine.DefaultExhalationOrderOffPosition = this.numericTextBoxExhalationInstructionOffPosition.GetValue();
                        }
                        catch
                        {
                            throw new System.Exception(Properties.Resources.ErrorString0140);
                        }
                        // The off flag is saved only if the position read above succeeded, because
                        // an exception there leaves the method first. A failed position therefore
                        // keeps the previous flag as well.
                        m_project.DispensingSpecification.DispensingPatternLine.ExhalationOrderOff = this.checkBoxExhalationInstructionOff.Checked;
                    }
                    // ライン吐出し後一時停止時間
                    double atstopLineTime;
                    // The line-dispense wait follows the same rule as the point-dispense wait:
                    // readable text, no more than 99, and stored only after passing. Failures give
                    // ErrorString0172 or ErrorString0173.
                    try { atstopLineTime = numericTextBoxAfterStopLineDispensing.GetValue(); }
                    catch { throw new System.Exception(Properties.Resources.ErrorString0172); }
                    if (atstopLineTime > 99.0f) throw new System.Exception(Properties.Resources.ErrorString0173);
                    m_project.WaitTimeAfterLineDispense = atstopLineTime;
                    // 吐出しパターン設定
                    try
                    {
                        // Line patterns mirror the point patterns above, taking the line list
                        // field and the line list control's default number. Failures are reported
                        // as ErrorString0177 followed by ErrorString0138.
                        m_project.DispensingSpecification.DispensingPatternLine.DispensingPatternList = m_lineDispensingPatternInfoListCopy;
                        m_project.DispensingSpecification.DispensingPatternLine.DefaultMovingPatternNo = this.userControlDispensingLineDispensingPatternInfoList.DefaultPatternNumberForDrawingItems;
                    }
                    catch { throw new System.Exception(Properties.Resources.ErrorString0177 + Properties.Resources.ErrorString0138); }
                }
                // 半田付け測定
                if (this.tabControl.Contains(this.tabPageSoldering) == true)
                {
                    // The soldering block is gated the same way as dispensing, on tabPageSoldering
                    // being inside tabControl. From here on, most failures are rewrapped by
                    // Project.CreateExceptionMessage, which gets a resource label for the field
                    // and the caught exception, so the message tells the user which field failed.
                    // The up-down control's decimal Value goes through an int cast, which throws
                    // OverflowException outside the int range.
                    try
                    {
                        this.m_project.SolderingSpecification.ProgramSelectionSignalOutportCount = (int)this.numericUpDownSolderingCommonProgramSelectionSignalOutportCount.Value;
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0066, e));
                    }
                    try
                    {
                        // A blank setup time is stored as null and accepted even while the box is
                        // enabled, because no null check follows this read.
                        this.m_project.SolderingSpecification.ProgramSelectionSignalSetupTime = this.numericTextBoxSolderingCommonProgramSelectionSignalSetupTime.GetNullableValue();
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0070, e));
                    }
                    try
                    {
                        // Exactly 16 port entries are read. Both
                        // ProgramSelectionSignalPortNumberList and
                        // m_numericTextBoxesSolderingCommonProgramSelectionSignalPortNumber must
                        // hold at least 16 items. A shorter one throws IndexOutOfRangeException,
                        // which the catch turns into a String0071 message like any other entry
                        // error.
                        for (int i = 0; i < 16; i++)
                        {
                            // This is the pattern most optional fields below follow.
                            // GetNullableValue returns null for a blank box, and the null is
                            // stored first. An ArgumentNullException is then raised only when the
                            // box is enabled. A disabled blank box therefore stores null quietly,
                            // while an enabled blank box stores null and then fails. The
                            // ArgumentNullException never leaves the method, because the catch
                            // right after it replaces it with a labelled message.
                            this.m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[i] = (int?)this.m_numericTextBoxesSolderingCommonProgramSelectionSignalPortNumber[i].GetNullableValue();
                            if ((this.m_project.SolderingSpecification.ProgramSelectionSignalPortNumberList[i] == null) && (this.m_numericTextBoxesSolderingCommonProgramSelectionSignalPortNumber[i].Enabled == true))
                            {
                                throw new System.ArgumentNullException();
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0071, e));
                    }
                    try
                    {
                        // The ready-signal input port has no null check. A blank box is accepted
                        // even while enabled and stored as null.
                        this.m_project.SolderingSpecification.ReadySignalInportNumber = (int?)this.numericTextBoxSolderingCommonReadySignalInportNumber.GetNullableValue();
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0072, e));
                    }
                    // The heater output flag and its port are stored separately. Whether the port
                    // is required depends only on its box being enabled, not on this checkbox's
                    // value.
                    this.m_project.SolderingSpecification.HeaterPowerOnSignalOutput = this.checkBoxSolderingCommonHeaterPowerOnSignalOutput.Checked;
                    try
                    {
                        this.m_project.SolderingSpecification.HeaterPowerOnSignalOutportNumber = (int?)this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.HeaterPowerOnSignalOutportNumber == null) && (this.numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0077, e));
                    }
                    // These three flags are direct checkbox copies and cannot fail.
                    this.m_project.SolderingSpecification.HeaterPowerOnSignalTurnOffAfterProgramTermination = this.checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination.Checked;
                    this.m_project.SolderingSpecification.Method.Point.ZAxisRobotMotionEffective = this.checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective.Checked;
                    this.m_project.SolderingSpecification.Method.Line.ZAxisRobotMotionEffective = this.checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective.Checked;
                    try
                    {
                        // The pre-positioning user controls validate their own contents. Their
                        // exception message is kept and prefixed with ErrorString0072 for point
                        // soldering or ErrorString0073 for line soldering, so the user can tell
                        // which of the two controls failed.
                        this.m_project.SolderingSpecification.Method.Point.PrePositioningData = this.userControlPrePositioningDataSolderingIronTipDownUpPointSoldering.GetValue();
                    }
                    catch (System.Exception e)
                    {
                        // Only e.Message is carried into the new exception, so the control's
                        // original exception type and stack trace are dropped at this boundary.
                        string str = e.Message;
                        str = Properties.Resources.ErrorString0072 + str;
                        throw new System.Exception(str);
                    }
                    try
                    {
                        this.m_project.SolderingSpecification.Method.Line.PrePositioningData = this.userControlPrePositioningDataSolderingIronTipDownUpLineSoldering.GetValue();
                    }
                    catch (System.Exception e)
                    {
                        string str = e.Message;
                        str = Properties.Resources.ErrorString0073 + str;
                        throw new System.Exception(str);
                    }
                    try
                    {
                        // The iron-tip down/up fields use the null-when-enabled rule. Each is
                        // labelled with its own resource string (String0087, 0088 and 0089), so
                        // the message names the exact field.
                        this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalInportNumber = (int?)this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalInportNumber == null) && (this.numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0087, e));
                    }
                    try
                    {
                        this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalBeforeDownMovementWaitTime = this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalBeforeDownMovementWaitTime == null) && (this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0088, e));
                    }
                    try
                    {
                        this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalBeforeUpMovementWaitTime = this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.IronTipDownUp.DownCommandSignalBeforeUpMovementWaitTime == null) && (this.numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0089, e));
                    }
                    // As with the heater signal, the down and up completion flags are stored with
                    // no regard to the port boxes. Each port box is required only while it is
                    // enabled, and is labelled String0091 or String0093.
                    this.m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutput = this.checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput.Checked;
                    try
                    {
                        this.m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutportNumber = (int?)this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.IronTipDownUp.DownMovementCompletionSignalOutportNumber == null) && (this.numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0091, e));
                    }
                    this.m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutput = this.checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput.Checked;
                    try
                    {
                        this.m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutportNumber = (int?)this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.IronTipDownUp.UpMovementCompletionSignalOutportNumber == null) && (this.numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0093, e));
                    }
                    // The point program list and its default program number for drawing items are
                    // assigned with no handler of their own here.
                    this.m_project.SolderingSpecification.Method.Point.ProgramInfo = this.m_pointSolderingProgramInfoListCopy;
                    this.m_project.SolderingSpecification.Method.Point.DefaultProgramNumberForDrawingItems = this.userControlSolderingPointSolderingProgramInfoList.DefaultProgramNumberForDrawingItems;
                    try
                    {
                        // The program-start port message is built in two layers.
                        // CreateExceptionMessage adds the String0094 label, then ErrorString0074
                        // is put in front to mark it as a point-soldering error. The
                        // line-soldering block below reuses String0094 and marks it with
                        // ErrorString0075 instead.
                        this.m_project.SolderingSpecification.Method.Point.ProgramStartSignalOutportNumber = (int?)this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.Point.ProgramStartSignalOutportNumber == null) && (this.numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        string str = Project.CreateExceptionMessage(Properties.Resources.String0094, e);
                        str = Properties.Resources.ErrorString0074 + str;
                        throw new System.Exception(str);
                    }
                    // The line program list and default number are taken the same way as the point
                    // ones above, from the line list field and its list control.
                    this.m_project.SolderingSpecification.Method.Line.ProgramInfo = this.m_lineSolderingProgramInfoListCopy;
                    this.m_project.SolderingSpecification.Method.Line.DefaultProgramNumberForDrawingItems = this.userControlSolderingLineSolderingProgramInfoList.DefaultProgramNumberForDrawingItems;
                    try
                    {
                        this.m_project.SolderingSpecification.Method.Line.ProgramStartSignalOutportNumber = (int?)this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.Line.ProgramStartSignalOutportNumber == null) && (this.numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        string str = Project.CreateExceptionMessage(Properties.Resources.String0094, e);
                        str = Properties.Resources.ErrorString0075 + str;
                        throw new System.Exception(str);
                    }
                    try
                    {
                        // Every line-soldering port and wait-time failure in this stretch carries
                        // the ErrorString0075 prefix. String0096, 0097, 0099 or 0100 names the
                        // specific field inside the message.
                        this.m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalInportNumber = (int?)this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalInportNumber == null) && (this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        string str = Project.CreateExceptionMessage(Properties.Resources.String0096, e);
                        str = Properties.Resources.ErrorString0075 + str;
                        throw new System.Exception(str);
                    }
                    try
                    {
                        this.m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalBeforeMovementWaitTime = this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalBeforeMovementWaitTime == null) && (this.numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        string str = Project.CreateExceptionMessage(Properties.Resources.String0097, e);
                        str = Properties.Resources.ErrorString0075 + str;
                        throw new System.Exception(str);
                    }
                    // The movement-completion flag is stored before its port is read. A failed
                    // port read therefore still leaves the new flag on the project.
                    this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutput = this.checkBoxSolderingLineSolderingMovementCompletionSignalOutput.Checked;
                    try
                    {
                        this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutportNumber = (int?)this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalOutportNumber == null) && (this.numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        string str = Project.CreateExceptionMessage(Properties.Resources.String0099, e);
                        str = Properties.Resources.ErrorString0075 + str;
                        throw new System.Exception(str);
                    }
                    try
                    {
                        this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalBeforeSignalOutputWaitTime = this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.GetNullableValue();
                        if ((this.m_project.SolderingSpecification.Method.Line.MovementCompletionSignalBeforeSignalOutputWaitTime == null) && (this.numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        string str = Project.CreateExceptionMessage(Properties.Resources.String0100, e);
                        str = Properties.Resources.ErrorString0075 + str;
                        throw new System.Exception(str);
                    }
                    // Cleaning info is taken from the form's list field without any validation
                    // here.
                    this.m_project.SolderingSpecification.Cleaning.CleaningInfo = this.m_cleaningInfoListCopy;
                    try
                    {
                        // Error-monitoring messages are nested three deep. A blank enabled
                        // ready-signal-off period, for example, first gets
                        // CreateExceptionMessage(String0155, ...) prefixed with ErrorString0087.
                        // The middle catch then adds ErrorString0091, and the outer catch adds
                        // ErrorString0081. The result is ErrorString0081 + ErrorString0091 +
                        // ErrorString0087 + the labelled text. A failure in this
                        // ErrorMonitoringInfo assignment skips the middle layer and gets only
                        // ErrorString0081.
                        this.m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo = this.m_errorMonitoringInfoListCopy;
                        try
                        {
                            // Each timeout entry stores its Effective flag first and then its
                            // period. All five periods use the same String0155 label. Only the
                            // prefix, ErrorString0086 through ErrorString0090, tells the five
                            // timeouts apart in the final message.
                            this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Effective = this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective.Checked;
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Period = this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Period == null) && (this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                string str = Project.CreateExceptionMessage(Properties.Resources.String0155, e);
                                str = Properties.Resources.ErrorString0086 + str;
                                throw new System.Exception(str);
                            }
                            // Ready-signal-off uses prefix ErrorString0087. Its period is required
                            // only while the period box is enabled, whatever the Effective
                            // checkbox says.
                            this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Effective = this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective.Checked;
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Period = this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Period == null) && (this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                string str = Project.CreateExceptionMessage(Properties.Resources.String0155, e);
                                str = Properties.Resources.ErrorString0087 + str;
                                throw new System.Exception(str);
                            }
                            // Iron-tip-down-on uses prefix ErrorString0088, under the same rule as
                            // the ready-signal timeouts.
                            this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOn.Effective = this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective.Checked;
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOn.Period = this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOn.Period == null) && (this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                string str = Project.CreateExceptionMessage(Properties.Resources.String0155, e);
                                str = Properties.Resources.ErrorString0088 + str;
                                throw new System.Exception(str);
                            }
                            // Iron-tip-down-off uses prefix ErrorString0089.
                            this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOff.Effective = this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective.Checked;
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOff.Period = this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOff.Period == null) && (this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                string str = Project.CreateExceptionMessage(Properties.Resources.String0155, e);
                                str = Properties.Resources.ErrorString0089 + str;
                                throw new System.Exception(str);
                            }
                            // The line-soldering movement-start timeout is the last of the five
                            // and uses prefix ErrorString0090.
                            this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Effective = this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective.Checked;
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Period = this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Period == null) && (this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                string str = Project.CreateExceptionMessage(Properties.Resources.String0155, e);
                                str = Properties.Resources.ErrorString0090 + str;
                                throw new System.Exception(str);
                            }
                        }
                        catch (System.Exception e)
                        {
                            // This is the middle layer. Everything raised by the five timeout
                            // entries gets ErrorString0091 in front of its existing text. Only the
                            // message string is carried forward, not the exception type.
                            string str = e.Message;
                            str = Properties.Resources.ErrorString0091 + str;
                            throw new System.Exception(str);
                        }
                    }
                    catch (System.Exception e)
                    {
                        // This is the outer layer for error monitoring, adding ErrorString0081 in
                        // front of whatever text the inner layers produced.
                        string str = e.Message;
                        str = Properties.Resources.ErrorString0081 + str;
                        throw new System.Exception(str);
                    }
                    try
                    {
                        // Retraction and after-error settings use a second nesting. Failures in X,
                        // Y, Z and R gain ErrorString0082, and failures in velocity, acceleration
                        // and deceleration gain ErrorString0133. Every failure in this try,
                        // including those two groups, finally gains ErrorString0085. The
                        // MoveToRetractionPosition flag is stored first and never fails.
                        this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition = this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective.Checked;
                        try
                        {
                            try
                            {
                                // X, Y and R have no null check, so blank boxes store null even
                                // while enabled. Among the coordinates, only Z is required while
                                // its box is enabled.
                                this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X = this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.GetNullableValue();
                            }
                            catch (System.Exception e)
                            {
                                throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0101, e));
                            }
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y = this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.GetNullableValue();
                            }
                            catch (System.Exception e)
                            {
                                throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0102, e));
                            }
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Z = this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Z == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                // The Z label is String0103. X, Y and R use String0101, 0102 and
                                // 0104.
                                throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0103, e));
                            }
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R = this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.GetNullableValue();
                            }
                            catch (System.Exception e)
                            {
                                throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0104, e));
                            }
                        }
                        catch (System.Exception e)
                        {
                            string str = e.Message;
                            str = Properties.Resources.ErrorString0082 + str;
                            throw new System.Exception(str);
                        }
                        try
                        {
                            try
                            {
                                // The nullable reading is cast to int?, so a blank box stays null
                                // through the cast. Null then fails only while the box is enabled.
                                this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Velocity = (int?)this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Velocity == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                // Velocity, acceleration and deceleration are each required while
                                // enabled. Their labels, String0084, 0085 and 0086, identify the
                                // field inside the ErrorString0133 group.
                                throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0084, e));
                            }
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Acceleration = this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Acceleration == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0085, e));
                            }
                            try
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Deceleration = this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.GetNullableValue();
                                if ((this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Deceleration == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.Enabled == true))
                                {
                                    throw new System.ArgumentNullException();
                                }
                            }
                            catch (System.Exception e)
                            {
                                throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0086, e));
                            }
                        }
                        catch (System.Exception e)
                        {
                            // This is the motion-parameter layer, putting ErrorString0133 in front
                            // of the labelled message before the outer ErrorString0085 is added.
                            string str = e.Message;
                            str = Properties.Resources.ErrorString0133 + str;
                            throw new System.Exception(str);
                        }
                        try
                        {
                            // Evacuation Z has no null check and no group prefix of its own. Its
                            // errors get only the String0130 label and the outer ErrorString0085.
                            this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.EvacuationZ = this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.GetNullableValue();
                        }
                        catch (System.Exception e)
                        {
                            throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0130, e));
                        }
                        this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.Output = this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Checked;
                        try
                        {
                            // Each error-detection signal has an Output flag and a port, and the
                            // port is required only while its box is enabled. Failures are
                            // labelled String0151 for the soldering-unit error and String0153 for
                            // the timeout error.
                            this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber = (int?)this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.GetNullableValue();
                            if ((this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.Enabled == true))
                            {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception e)
                        {
                            throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0151, e));
                        }
                        this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.Output = this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Checked;
                        try
                        {
                            this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber = (int?)this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.GetNullableValue();
                            if ((this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.Enabled == true))
                            {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception e)
                        {
                            throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0153, e));
                        }
                        // The program end/resume type starts as AvailableAfterErrorOperation[0].
                        // It is replaced by the entry whose index matches the first checked radio
                        // button, so with no button checked the first entry is used. If only the
                        // third button is checked, i = 2 and AvailableAfterErrorOperation[2] is
                        // stored. The radio array must be in the same order as
                        // AvailableAfterErrorOperation, which needs an entry for every radio
                        // index.
                        this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.SolderingUnitError.Type = SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.SolderingErrorMonitoringProgramEndResumeSolderingUnitError.AvailableAfterErrorOperation[0];
                        for (int i = 0; i < this.m_ProgramEndResumeTypeForSolderingUnitError.Length; i++)
                        {
                            if (this.m_ProgramEndResumeTypeForSolderingUnitError[i].Checked == true)
                            {
                                this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.SolderingUnitError.Type = SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.SolderingErrorMonitoringProgramEndResumeSolderingUnitError.AvailableAfterErrorOperation[i];
                                break;
                            }
                        }
                        try
                        {
                            // The resume trigger input port is required while enabled and labelled
                            // String0136.
                            this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber = (int?)this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.GetNullableValue();
                            if ((this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.Enabled == true))
                            {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception e)
                        {
                            throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0136, e));
                        }
                        // SelectedItem is cast to CombinationEnumStrSignalLevel with no local
                        // catch. The combo box must therefore hold items of that type and have a
                        // selection. A failure at this point carries only the outer
                        // ErrorString0085 prefix, with no field label.
                        CombinationEnumStrSignalLevel comboSL1 = (CombinationEnumStrSignalLevel)this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel.SelectedItem;
                        this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalLevel = comboSL1.SignalLevel;
                        this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutput = this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput.Checked;
                        try
                        {
                            // The reset signal needs both its port and its pulse width while their
                            // boxes are enabled, labelled String0074 and String0075. The
                            // ResetSignalOutput flag above is stored independently of either.
                            this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutportNumber = (int?)this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.GetNullableValue();
                            if ((this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutportNumber == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.Enabled == true))
                            {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception e)
                        {
                            throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0074, e));
                        }
                        try
                        {
                            this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalPulseWidth = this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.GetNullableValue();
                            if ((this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalPulseWidth == null) && (this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.Enabled == true))
                            {
                                throw new System.ArgumentNullException();
                            }
                        }
                        catch (System.Exception e)
                        {
                            throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0075, e));
                        }
                    }
                    catch (System.Exception e)
                    {
                        string str = e.Message;
                        str = Properties.Resources.ErrorString0085 + str;
                        throw new System.Exception(str);
                    }
                }
                // ネジ締め測定
                if (this.tabControl.Contains(this.tabPageScrewTightening) == true)
                {
                    // The screw-tightening block is gated on tabPageScrewTightening being inside
                    // tabControl. The start-signal type uses the same first-checked-radio lookup
                    // as above, defaulting to Individual when nothing in m_DriverStartSignalType
                    // is checked. That array must be in the same order as
                    // AvailableStartSignalType. The port fields in this block are wrapped with
                    // only their field label, with no section prefix.
                    this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Type = ScrewTighteningSpecification.ScrewTighteningDriver.StartSignalType.Individual;
                    for (int i = 0; i < this.m_DriverStartSignalType.Length; i++)
                    {
                        if (this.m_DriverStartSignalType[i].Checked == true)
                        {
                            this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Type = ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverStartSignal.AvailableStartSignalType[i];
                            break;
                        }
                    }
                    try
                    {
                        // Both the individual and the common start-signal ports are read,
                        // whichever start-signal type was chosen. Only each box's Enabled state
                        // decides whether a blank box is an error.
                        this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ForwardStartSignalOutportNumber = (int?)this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ForwardStartSignalOutportNumber == null) && (this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0173, e));
                    }
                    try
                    {
                        this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ReverseStartSignalOutportNumber = (int?)this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ReverseStartSignalOutportNumber == null) && (this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0174, e));
                    }
                    try
                    {
                        // The common start, forward and reverse ports are labelled String0175,
                        // 0176 and 0178.
                        this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber = (int?)this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber == null) && (this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0175, e));
                    }
                    try
                    {
                        this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber = (int?)this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber == null) && (this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0176, e));
                    }
                    // The active-level combos in this block are read with no handler of their own.
                    // A missing selection or an item of another type therefore raises its
                    // exception straight to the caller, without a field label.
                    CombinationEnumStrSignalLevel comboForwardSL = (CombinationEnumStrSignalLevel)this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel.SelectedItem;
                    this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalActiveLevel = comboForwardSL.SignalLevel;
                    try
                    {
                        this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber = (int?)this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber == null) && (this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0178, e));
                    }
                    CombinationEnumStrSignalLevel comboReverseSL = (CombinationEnumStrSignalLevel)this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel.SelectedItem;
                    this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalActiveLevel = comboReverseSL.SignalLevel;
                    try
                    {
                        // The direction-signal setup time is required while enabled and labelled
                        // String0180.
                        this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.DirectionSignalSetupTime = this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.DirectionSignalSetupTime == null) && (this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0180, e));
                    }
                    // The Use flag is stored separately. The switching port is required only while
                    // its box is enabled, labelled String0182.
                    this.m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.Use = this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse.Checked;
                    try
                    {
                        this.m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.OutputPortNumber = (int?)this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.OutputPortNumber == null) && (this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0182, e));
                    }
                    // LowModeSignalLevel comes from the selected item, with the same cast and no
                    // local handler, like the other level combos.
                    CombinationEnumStrSignalLevel comboRotationSpeedSwitchingSignalLevel = (CombinationEnumStrSignalLevel)this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel.SelectedItem;
                    this.m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.LowModeSignalLevel = comboRotationSpeedSwitchingSignalLevel.SignalLevel;
                    try
                    {
                        // The torque-up input port has no null check, so it may be left blank
                        // while enabled and is stored as null.
                        this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber = (int?)this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber.GetNullableValue();
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0184, e));
                    }
                    // The reset type defaults to OutputResetPulse. It is replaced by
                    // AvailableResetType at the index of the first checked button in
                    // m_TorqueupSignalResetType, so the two must share an order.
                    this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetType = ScrewTighteningSpecification.ScrewTighteningDriver.ResetType.OutputResetPulse;
                    for (int i = 0; i < this.m_TorqueupSignalResetType.Length; i++)
                    {
                        if (this.m_TorqueupSignalResetType[i].Checked == true)
                        {
                            this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetType = ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverTorqueupSignal.AvailableResetType[i];
                            break;
                        }
                    }
                    try
                    {
                        // The reset port and pulse width are read whatever reset type was chosen.
                        // Each is required only while its box is enabled, labelled String0186 and
                        // String0187.
                        this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalOutportNumber = (int?)this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalOutportNumber == null) && (this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0186, e));
                    }
                    try
                    {
                        this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalPulseWidth = this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalPulseWidth == null) && (this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0187, e));
                    }
                    try
                    {
                        // The suction command port is required while enabled and labelled
                        // String0189. Its active level below comes from a combo box with no
                        // handler of its own.
                        this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.OutputPortNumber = (int?)this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.OutputPortNumber == null) && (this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0189, e));
                    }
                    {
                        CombinationEnumStrSignalLevel comboSuctionCommandSignalLevel = (CombinationEnumStrSignalLevel)this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel.SelectedItem;
                        this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel = comboSuctionCommandSignalLevel.SignalLevel;
                    }
                    try
                    {
                        // The driver down/up user control validates itself. Its exception is
                        // replaced by a plain System.Exception with the same message, so the
                        // caller sees the text unchanged but not the original type.
                        this.m_project.ScrewTighteningSpecification.DriverDownUp = this.userControlScrewTighteningZMotionDriverZMotions.GetValue();
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(e.Message);
                    }
                    try
                    {
                        // The feeder, discard-screw and condition lists are assigned from the
                        // form's list fields. Any failure is prefixed with ErrorString0116, 0117
                        // or 0118 respectively.
                        this.m_project.ScrewTighteningSpecification.Feeder.FeederInfo = this.m_feederInfoListCopy;
                    }
                    catch (System.Exception e)
                    {
                        string str = e.Message;
                        str = Properties.Resources.ErrorString0116 + str;
                        throw new System.Exception(str);
                    }
                    try
                    {
                        this.m_project.ScrewTighteningSpecification.DiscardScrew.DiscardScrewInfo = this.m_discardScrewInfoListCopy;
                    }
                    catch (System.Exception e)
                    {
                        string str = e.Message;
                        str = Properties.Resources.ErrorString0117 + str;
                        throw new System.Exception(str);
                    }
                    {
                        try
                        {
                            this.m_project.ScrewTighteningSpecification.Condition.ConditionInfo = this.m_conditionInfoListCopy;
                            // The condition list and its default number for drawing items share
                            // one handler, so a failure in either is reported with
                            // ErrorString0118.
                            this.m_project.ScrewTighteningSpecification.DefaultConditionNumberForDrawingItems = this.userControlScrewTighteningConditionInfoList.DefaultConditionNumberForDrawingItems;
                        }
                        catch (System.Exception e)
                        {
                            string str = e.Message;
                            str = Properties.Resources.ErrorString0118 + str;
                            throw new System.Exception(str);
                        }
                    }
                    // The error-detection Output flag is stored before its port is read. The port
                    // is required only while its box is enabled and is labelled String0133.
                    this.m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.Output = this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput.Checked;
                    try
                    {
                        this.m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.OutputPortNumber = (int?)this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.GetNullableValue();
                        if ((this.m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.OutputPortNumber == null) && (this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.Enabled == true))
                        {
                            throw new System.ArgumentNullException();
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0133, e));
                    }
                    try
                    {
                        // The resume trigger input port has no null check. It also uses the same
                        // String0136 label as the soldering resume trigger, so the message text
                        // alone does not say which section failed.
                        this.m_project.ScrewTighteningSpecification.Error.ProgramEndResumeTriggerSignal.InputPortNumber = (int?)this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.GetNullableValue();
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(Project.CreateExceptionMessage(Properties.Resources.String0136, e));
                    }
                    // The trigger level combo is read the same way as the other level combos, with
                    // no handler of its own.
                    CombinationEnumStrSignalLevel comboPerResumeLevel = (CombinationEnumStrSignalLevel)this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel.SelectedItem;
                    this.m_project.ScrewTighteningSpecification.Error.ProgramEndResumeTriggerSignal.SignalLevel = comboPerResumeLevel.SignalLevel;
                }
                // CP移動
                try
                {
                    // The CP-move velocity, acceleration and deceleration, and the position number
                    // limit, are outside every tab gate. They are read on each call, whichever
                    // tabs are present. Velocity goes through a ushort cast and the limit through
                    // an int cast. Failures give ErrorString0037, 0038, 0039 and 0097, and no
                    // range test follows any of them.
                    m_project.CpVel = (ushort)numericTextBoxCpVel.GetValue();
                }
                catch
                {
                    throw new System.Exception(Properties.Resources.ErrorString0037);
                }
                try
                {
                    m_project.CpAcc = (double)numericTextBoxCpAcc.GetValue();
                }
                catch
                {
                    throw new System.Exception(Properties.Resources.ErrorString0038);
                }
                try
                {
                    m_project.CpDcl = (double)numericTextBoxCpDcl.GetValue();
                }
                catch
                {
                    throw new System.Exception(Properties.Resources.ErrorString0039);
                }
                // ポジション番号上限
                try
                {
                    m_project.PositionNumberTop = (int)numericTextBoxPotisionNumber.GetValue();
                }
                catch
                {
                    throw new System.Exception(Properties.Resources.ErrorString0097);
                }

                // シミュレーション
                if (this.tabControl.Contains(this.tabPageSimulation) == true)
                {
                    // 全軸共通パラメータ
                    {
                        // The simulation block is gated on tabPageSimulation being inside
                        // tabControl. The common parameters come from m_inputControlSimulation,
                        // and only index 0 of AccelerationMax and DecelerationMax is written;
                        // neither has a null check. Error labels here come from the on-screen
                        // label controls' Text, so renaming those labels changes the messages.
                        // Every failure in this group is prefixed with ErrorString0131.
                        CommonToAllAxesParameter<NumericTextBox> commonParamUserControl = this.m_inputControlSimulation.CommonToAllAxesParameter;
                        try
                        {
                            // 加速度上限
                            try { this.m_project.SimulationProperty.AccelerationMax[0] = (int?)commonParamUserControl.AccelerationMax.GetNullableValue(); }
                            catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(this.labelSimulationCommonToAllAxesParameterAccelerationMax.Text, e)); }
                            // 減速度上限
                            try { this.m_project.SimulationProperty.DecelerationMax[0] = (int?)commonParamUserControl.DecelerationMax.GetNullableValue(); }
                            catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(this.labelSimulationCommonToAllAxesParameterDecelerationMax.Text, e)); }
                        }
                        catch (Exception e) { throw new Exception(Properties.Resources.ErrorString0131 + e.Message); }
                    }
                    // 軸ごとのパラメータ
                    {
                        // Axis-specific values come four at a time, index 0 to 3. labelSuffixes
                        // supplies the per-axis text appended to each label, so a message names
                        // both the parameter and the axis. The four suffix resources must stay in
                        // the same index order as the control arrays.
                        AxisSpecificParameter<NumericTextBox, ComboBox> axisSpecificParamUserControl = this.m_inputControlSimulation.AxisSpecificParameter;
                        string[] labelSuffixes = { Properties.Resources.String0274, Properties.Resources.String0275, Properties.Resources.String0276, Properties.Resources.String0277 };
                        // checker must be initialised because it is passed by ref to
                        // CheckResolutionRelatedParameter. When that check fails, the text it
                        // leaves in checker becomes the exception message.
                        string checker = "";
                        // 移動方向
                        try
                        {
                            // Parameters are read one kind at a time across all four axes, so the
                            // first bad entry in reading order decides the message. For example, a
                            // blank enabled velocity box at axis index 1 is reported even if a
                            // later gear-ratio box is also wrong. Every value read before the
                            // failure is already stored.
                            for (int i = 0; i < 4; ++i)
                            {
                                try { this.m_project.SimulationProperty.DirectionMove[i] = (int?)axisSpecificParamUserControl.DirectionMove[i].GetNullableValue(); if ((this.m_project.SimulationProperty.DirectionMove[i] == null) && (axisSpecificParamUserControl.DirectionMove[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterDirectionMove.Text + labelSuffixes[i], e)); }
                            }
                            // 軸ごとの最高速度
                            for (int i = 0; i < 4; ++i)
                            {
                                try { this.m_project.SimulationProperty.VelocityMaxEachAxis[i] = (int?)axisSpecificParamUserControl.VelocityMaxEachAxis[i].GetNullableValue(); if ((this.m_project.SimulationProperty.VelocityMaxEachAxis[i] == null) && (axisSpecificParamUserControl.VelocityMaxEachAxis[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterVelocityMaxEachAxis.Text + labelSuffixes[i], e)); }
                            }
                            // エンコーダの分解能
                            for (int i = 0; i < 4; ++i)
                            {
                                // Beware! This must be nullable.
                                try
                                {
                                    // Encoder resolution is a ComboBox rather than a numeric box.
                                    // With no selection (SelectedIndex below 0), null is stored,
                                    // and it fails only while the box is enabled. With a
                                    // selection, the box's Text is converted by
                                    // StringUtility.ToInt, and any exception from that conversion
                                    // is wrapped with the axis label.
                                    if (axisSpecificParamUserControl.ResolutionEncoder[i].SelectedIndex < 0)
                                    {
                                        this.m_project.SimulationProperty.ResolutionEncoder[i] = null;
                                        if (axisSpecificParamUserControl.ResolutionEncoder[i].Enabled == true) throw new System.ArgumentNullException();
                                    }
                                    else
                                    {
                                        this.m_project.SimulationProperty.ResolutionEncoder[i] = AllProject.Utility.StringUtility.ToInt(axisSpecificParamUserControl.ResolutionEncoder[i].Text);
                                    }
                                }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterResolutionEncoder.Text + labelSuffixes[i], e)); }
                            }
                            // エンコーダの分解能被除数
                            // Beware! This must be nullable.
                            for (int i = 0; i < 4; ++i)
                            {
                                try
                                {
                                    // The division ratio is handled exactly like the resolution
                                    // above: no selection stores null, an enabled box with no
                                    // selection fails, and otherwise the Text goes through
                                    // StringUtility.ToInt.
                                    if (axisSpecificParamUserControl.RatioDivisionEncoder[i].SelectedIndex < 0)
                                    {
                                        this.m_project.SimulationProperty.RatioDivisionEncoder[i] = null;
                                        if (axisSpecificParamUserControl.RatioDivisionEncoder[i].Enabled == true) throw new System.ArgumentNullException();
                                    }
                                    else
                                    {
                                        this.m_project.SimulationProperty.RatioDivisionEncoder[i] = AllProject.Utility.StringUtility.ToInt(axisSpecificParamUserControl.RatioDivisionEncoder[i].Text);
                                    }
                                }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterRatioDivisionEncoder.Text + labelSuffixes[i], e)); }
                            }
                            // 移動量調整値
                            for (int i = 0; i < 4; ++i)
                            {
                                // The movement adjustment value uses the null-when-enabled rule,
                                // with the per-axis suffix added to the label.
                                try { this.m_project.SimulationProperty.AdjustmentLengthMeasurement[i] = (int?)axisSpecificParamUserControl.AdjustmentLengthMeasurement[i].GetNullableValue(); if ((this.m_project.SimulationProperty.AdjustmentLengthMeasurement[i] == null) && (axisSpecificParamUserControl.AdjustmentLengthMeasurement[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement.Text + labelSuffixes[i], e)); }
                            }
                            // ボールねじのリード
                            for (int i = 0; i < 4; ++i)
                            {
                                try { this.m_project.SimulationProperty.LeadScrew[i] = (int?)axisSpecificParamUserControl.LeadScrew[i].GetNullableValue(); if ((this.m_project.SimulationProperty.LeadScrew[i] == null) && (axisSpecificParamUserControl.LeadScrew[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterLeadScrew.Text + labelSuffixes[i], e)); }
                            }
                            // 分子ギア比
                            for (int i = 0; i < 4; ++i)
                            {
                                // Numerator and denominator gear ratios are stored independently
                                // in these two loops. A zero passes here like any other number.
                                try { this.m_project.SimulationProperty.NumeratorGearRatio[i] = (int?)axisSpecificParamUserControl.NumeratorGearRatio[i].GetNullableValue(); if ((this.m_project.SimulationProperty.NumeratorGearRatio[i] == null) && (axisSpecificParamUserControl.NumeratorGearRatio[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterNumeratorGearRatio.Text + labelSuffixes[i], e)); }
                            }
                            // 分母ギア比
                            for (int i = 0; i < 4; ++i)
                            {
                                try { this.m_project.SimulationProperty.DenominatorGearRatio[i] = (int?)axisSpecificParamUserControl.DenominatorGearRatio[i].GetNullableValue(); if ((this.m_project.SimulationProperty.DenominatorGearRatio[i] == null) && (axisSpecificParamUserControl.DenominatorGearRatio[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterDenominatorGearRatio.Text + labelSuffixes[i], e)); }
                            }
                            // 位置決めゲイン
                            for (int i = 0; i < 4; ++i)
                            {
                                // Position gain and the rotation mode below follow the same
                                // per-axis rule; rotation mode is read as a number like the
                                // others.
                                try { this.m_project.SimulationProperty.PositionGain[i] = (int?)axisSpecificParamUserControl.PositionGain[i].GetNullableValue(); if ((this.m_project.SimulationProperty.PositionGain[i] == null) && (axisSpecificParamUserControl.PositionGain[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterPositionGain.Text + labelSuffixes[i], e)); }
                            }
                            // モータの回転モード
                            for (int i = 0; i < 4; ++i)
                            {
                                try { this.m_project.SimulationProperty.ModeRotation[i] = (int?)axisSpecificParamUserControl.ModeRotation[i].GetNullableValue(); if ((this.m_project.SimulationProperty.ModeRotation[i] == null) && (axisSpecificParamUserControl.ModeRotation[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterModeRotation.Text + labelSuffixes[i], e)); }
                            }
                            // 制御ショートカットパラメータ
                            for (int i = 0; i < 4; ++i)
                            {
                                // Control short-cut is the last per-axis parameter. Any failure in
                                // these loops is prefixed with ErrorString0132 by the surrounding
                                // catch.
                                try { this.m_project.SimulationProperty.ControlShortCut[i] = (int?)axisSpecificParamUserControl.ControlShortCut[i].GetNullableValue(); if ((this.m_project.SimulationProperty.ControlShortCut[i] == null) && (axisSpecificParamUserControl.ControlShortCut[i].Enabled == true)) throw new System.ArgumentNullException(); }
                                catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(labelSimulationAxisSpecificParameterControlShortCut.Text + labelSuffixes[i], e)); }
                            }
                        }
                        catch (Exception e) { throw new Exception(Properties.Resources.ErrorString0132 + e.Message); }
                        // 分解能に関するパラメータの整合性をチェック(軸に関してはユーザ設定ではなく使用パターン全体から判定する)
                        if (!(m_project.SimulationProperty.CheckResolutionRelatedParameter(ref checker, m_project.AxisPattern)))
                        {
                            // By this point every per-axis value is already on
                            // m_project.SimulationProperty. A failed consistency check leaves
                            // those values stored and reports only the text in checker, without
                            // the ErrorString0132 prefix.
                            throw new System.Exception(checker);
                        }
                    }
                    // 軌跡データ
                    {
                        // The track display type defaults to AllSection. It is replaced by
                        // AvailableDispType at the index of the first checked radio in
                        // m_TrackDataDispType, the same lookup used for the soldering and
                        // screw-tightening type choices.
                        m_project.SimulationProperty.TrackData.DispType = SimulationProperty.SimulationPropertyTrackData.TrackDataDispType.AllSection;
                        for (int i = 0; i < m_TrackDataDispType.Length; ++i)
                        {
                            if (this.m_TrackDataDispType[i].Checked == true)
                            {
                                this.m_project.SimulationProperty.TrackData.DispType = SimulationProperty.SimulationPropertyTrackData.AvailableDispType[i];
                                break;
                            }
                        }
                        // The specific-section port/flag number and the base velocity below use
                        // the null-when-enabled rule. They are labelled String0279 and String0283,
                        // with no section prefix.
                        try { this.m_project.SimulationProperty.TrackData.SpecificPortFlagNumber = (int?)this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.GetNullableValue(); if ((this.m_project.SimulationProperty.TrackData.SpecificPortFlagNumber == null) && (this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.Enabled == true)) throw new System.ArgumentNullException(); }
                        catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0279, e)); }
                        try { this.m_project.SimulationProperty.TrackData.VelFluctuationBaseVel = (int?)this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.GetNullableValue(); if ((this.m_project.SimulationProperty.TrackData.VelFluctuationBaseVel == null) && (this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.Enabled == true)) throw new System.ArgumentNullException(); }
                        catch (Exception e) { throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0283, e)); }
                    }
                }
            }
            catch
            {
                // Rethrowing with throw; keeps the exception raised by the inner handlers, so the
                // caller receives exactly the message those handlers composed.
                throw;
            }
        }
    }
}
