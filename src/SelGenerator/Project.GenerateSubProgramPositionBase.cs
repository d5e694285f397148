/*
 * Builds the shared pieces of a generated SEL program: the program header, home return, work-home
 * return, the wait for a cycle start trigger, and the simple-arch and work-home subroutines. It
 * also keeps generated positions within the project soft limits. A derived generator fills a
 * SpecifiedNumberBase with the position offsets, variable numbers and subroutine numbers these
 * methods write. ConstructConnectedActionList must run before CreatePositionCommonData, which
 * reads the first grouped action. CreateProgramWorkHomeReturn reads and updates the shared
 * positionLast so each preview path starts where the previous one ended.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator {
	public partial class Project {
		#region SelDataFuncBase
		abstract private partial class SelDataFuncBase {
			#region GenerateSubProgramPositionBase
			protected abstract partial class GenerateSubProgramPositionBase {
				#region SpecifiedNumberBase
				/// <summary>
				/// Holds the numbers that a derived generator assigns and that the generated steps
				/// refer to: position slots, local integer and real variables, flags and
				/// subroutines. The nested classes expose them with protected setters, so only
				/// derived classes choose the values.
				/// </summary>
				protected abstract class SpecifiedNumberBase {
					/// <summary>
					/// Each offset is an index into positionList, and is added to PositionNumberTop
					/// to form the SEL position number.
					/// </summary>
					public PositionOffsetBase PositionOffset;
					public LocalIntBase LocalInt;
					public LocalRealBase LocalReal;
					public LocalFlagBase LocalFlag;
					public SubroutineBase Subroutine;

					/// <summary>
					/// Top holds the Z travel height, WorkHome the first action's start, and the
					/// three CommonArch slots the arch trigger and top heights.
					/// </summary>
					abstract public class PositionOffsetBase {
						#region Propertys
						public int Top { get; protected set; }
						public int WorkHome { get; protected set; }
						public int CommonArchStartTrigger { get; protected set; }
						public int CommonArchEndTrigger { get; protected set; }
						public int CommonArchTop { get; protected set; }
						public int Count { get; protected set; }
						#endregion
					}

					abstract public class LocalIntBase {
						#region Propertys
						/// <summary>
						/// Number99 returns DefaultWorkHomeSubroutineNumber rather than a value set
						/// by the derived class.
						/// </summary>
						public int Number99 { get { return DefaultWorkHomeSubroutineNumber; } }
						public int BackupValueNumber99 { get; protected set; }
						public int SimpleArchZ { get; protected set; }
						public int SimpleArchDestination { get; protected set; }
						public int CycleCounter { get; protected set; }
						public int FixedToZero { get; protected set; }
						#endregion
					}

					abstract public class LocalRealBase {
						#region Propertys

						/// <summary>
						/// Number199 always returns the fixed value 199.
						/// </summary>
						public int Number199 { get { return 199; } }

						public int BackupValueNumber199 { get; protected set; }

						#endregion
					}

					/// <summary>
					/// This class has no members here; derived classes add flag numbers, such as
					/// CompleteWorkHomeMove in the soldering generator.
					/// </summary>
					abstract public class LocalFlagBase {
					}

					abstract public class SubroutineBase {
						#region Propertys
						public int SimpleArchMotion { get; protected set; }
						public int WorkHomeReturn { get; protected set; }
						#endregion
					}
				}
				#endregion

				/// <summary>
				/// Gives the Direct and Indirect operand kinds short names for the MakeMOVP,
				/// MakeMOVL and MakeEXSR calls below.
				/// </summary>
				protected class OpeType {
					public const Direct Direct = Direct.Direct;
					public const Indirect Indirect = Indirect.Indirect;
				}

				#region Methods
				/// <summary>
				/// Check limit of SEL PositionData.
				/// </summary>
				/// <param name="positionList">The SEL PositionData list to CheckSoftLimit.</param>
				/// <param name="specifiedNumber">SpecifiedNumber is Set PositionOffset and signal.</param>
				/// <exception cref="System.ArgumentOutOfRangeException"/>
				protected void CheckSoftLimit(List<PositionData> positionList, SpecifiedNumberBase specifiedNumber) {
					// When coaxing is enabled, out-of-range entries are replaced in positionList
					// itself, so callers see the clamped values afterwards.
					for (int index = 0; index < positionList.Count; index++) {
						// With a relative arch, the three common arch slots hold Z heights, not
						// absolute points, so they are not checked against the limits.
						if (m_project.ArchData.Type == ArchType.Relative &&
							(index == specifiedNumber.PositionOffset.CommonArchStartTrigger || index == specifiedNumber.PositionOffset.CommonArchEndTrigger || index == specifiedNumber.PositionOffset.CommonArchTop)) {
							continue;
						}
						if (positionList[index].X < m_project.SoftLimitMinusX ||
							m_project.SoftLimitPlusX < positionList[index].X ||
							positionList[index].Y < m_project.SoftLimitMinusY ||
							m_project.SoftLimitPlusY < positionList[index].Y ||
							positionList[index].Z < m_project.SoftLimitMinusZ ||
							m_project.SoftLimitPlusZ < positionList[index].Z ||
							positionList[index].R < m_project.SoftLimitMinusR ||
							m_project.SoftLimitPlusR < positionList[index].R) {
							// If coaxing is disabled, the first out-of-range position stops the
							// check with an exception, and later entries stay unchecked.
							if (Settings.Instance.EnableSoftLimitCoax == false) {
								throw new ArgumentOutOfRangeException();
							}
							positionList[index] = CoaxSoftLimit(positionList[index]);
						}
					}
				}

				/// <summary>
				/// Coax position within SoftLimit range of project.
				/// </summary>
				/// <param name="position">Before coax position.</param>
				/// <returns>After coax position</returns>
				protected PositionData CoaxSoftLimit(PositionData position) {
					// The caller's position is never changed; every clamp is applied to a copy.
					PositionData retCoaxedPosition = position.GetCopy();

					// With coaxing disabled the copy is returned unclamped, so preview paths then
					// show the raw positions.
					if (Settings.Instance.EnableSoftLimitCoax == false)
						return retCoaxedPosition;

					// Each axis is clamped on its own, first to the minus limit and then to the
					// plus limit; for example, X = -5 with limits 0..200 becomes 0, while Y is
					// left as it is.
					if (retCoaxedPosition.X < m_project.SoftLimitMinusX) {
						retCoaxedPosition.X = m_project.SoftLimitMinusX;
					}
					if (m_project.SoftLimitPlusX < retCoaxedPosition.X) {
						retCoaxedPosition.X = m_project.SoftLimitPlusX;
					}
					if (retCoaxedPosition.Y < m_project.SoftLimitMinusY) {
						retCoaxedPosition.Y = m_project.SoftLimitMinusY;
					}
					if (m_project.SoftLimitPlusY < retCoaxedPosition.Y) {
						retCoaxedPosition.Y = m_project.SoftLimitPlusY;
					}
					if (retCoaxedPosition.Z < m_project.SoftLimitMinusZ) {
						retCoaxedPosition.Z = m_project.SoftLimitMinusZ;
					}
					if (m_project.SoftLimitPlusZ < retCoaxedPosition.Z) {
						retCoaxedPosition.Z = m_project.SoftLimitPlusZ;
					}
					if (retCoaxedPosition.R < m_project.SoftLimitMinusR) {
						retCoaxedPosition.R = m_project.SoftLimitMinusR;
					}
					if (m_project.SoftLimitPlusR < retCoaxedPosition.R) {
						retCoaxedPosition.R = m_project.SoftLimitPlusR;
					}

					return retCoaxedPosition;
				}

				/// <summary>
				/// Construct connected action.
				/// </summary>
				public void ConstructConnectedActionList() {
					// Splits ActionList into runs of consecutive actions joined by ConnectedNext.
					// For example, flags true, false, false give the groups [A0, A1] and [A2]. An
					// empty ActionList gives no groups.
					m_linkedActionList = new List<List<ActionBase>>();

					for (int index = 0; index < m_project.ActionList.Count; ) {
						List<ActionBase> actionList = new List<ActionBase>();

						for (; index < m_project.ActionList.Count; index++) {
							actionList.Add(m_project.ActionList[index]);

							// An action whose ConnectedNext is false closes the current group. The
							// index moves past it before the break, so the next group starts at
							// the following action.
							if (m_project.ActionList[index].ConnectedNext == false) {
								index++;
								break;
							}
						}

						if (actionList.Count > 0) {
							m_linkedActionList.Add(actionList);
						}
					}
				}

				/// <summary>
				/// Create common data.
				/// </summary>
				protected void CreatePositionCommonData(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, SpecifiedNumberBase specifiedNumber) {
					// The Z travel height comes from the first action of the first group, so this
					// needs a non-empty ActionList grouped beforehand. Without an effective Z
					// axis, Top is left as a default PositionData.
					PositionData topPosition = new PositionData();
					if (Define.IsEffectiveZ(m_project.AxisPattern)) {
						topPosition.Z = m_linkedActionList[0][0].WorkHomeZLocation;
						// Bit 4 is the Z-axis bit, the same one passed as the "Z-axis" group in
						// the subroutines below.
						topPosition.AxisPattern |= 4;
						topPosition.Vel = m_project.ArchData.Vel;
						topPosition.Acc = m_project.ArchData.Acc;
						topPosition.Dcl = m_project.ArchData.Dcl;
					}
					// Slots are assigned by index, not added, so positionList must already be long
					// enough for every offset used here.
					positionList[specifiedNumber.PositionOffset.Top] = topPosition;

					PositionData workHomePosondng = m_project.ActionList[0].GetStartPosition();
					workHomePosondng.Vel = m_project.ArchData.Vel;
					workHomePosondng.Acc = m_project.ArchData.Acc;
					workHomePosondng.Dcl = m_project.ArchData.Dcl;
					positionList[specifiedNumber.PositionOffset.WorkHome] = workHomePosondng;

					// Each common arch slot carries only a Z value with axis pattern 4: the start
					// trigger height, the end trigger height and the arch top.
					positionList[specifiedNumber.PositionOffset.CommonArchStartTrigger] = new PositionData(0, 0, m_project.ArchData.StartTriggerZ, 0, 4);
					positionList[specifiedNumber.PositionOffset.CommonArchEndTrigger] = new PositionData(0, 0, m_project.ArchData.EndTriggerZ, 0, 4);
					positionList[specifiedNumber.PositionOffset.CommonArchTop] = new PositionData(0, 0, m_project.ArchData.TopZ, 0, 4);
				}

				/// <summary>
				/// Create program header.
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				public void CreateProgramHeader(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList) {
					DateTime localTime = DateTime.Now;
					FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

					stepList.Add(StepData.MakeLineComment("*****************************************"));
					stepList.Add(StepData.MakeLineComment(" This program was generated             *"));
					// Pads the version line with spaces to 40 characters before adding "*", so the
					// right edge of the comment box lines up. A 35-character line gets 5 spaces; a
					// line of 40 or more gets none.
					string lineStr = "  by SEL program generator. V" + fileVersionInfo.FileVersion;
					for (int index = lineStr.Length; index < 40; index++) {
						lineStr += " ";
					}
					lineStr += "*";
					stepList.Add(StepData.MakeLineComment(lineStr));
					// The generation time is written from the local clock with zero-padded fields,
					// year/month/day hour:minute:second.
					stepList.Add(StepData.MakeLineComment("                    " +
										string.Format("{0:D4}", localTime.Year) + "/" +
										string.Format("{0:D2}", localTime.Month) + "/" +
										string.Format("{0:D2}", localTime.Day) + " " +
										string.Format("{0:D2}", localTime.Hour) + ":" +
										string.Format("{0:D2}", localTime.Minute) + ":" +
										string.Format("{0:D2}", localTime.Second) + " *"));
					stepList.Add(StepData.MakeLineComment("*****************************************"));
					// The empty step leaves a blank line after the header box.
					stepList.Add(new StepData());
				}

				/// <summary>
				/// Create program home return.
				/// </summary>
				public void CreateProgramHomeReturn(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList) {
					stepList.AddRange(StepData.MakeLineComment("Home return", true));
					// One HOME step is written for each non-zero pattern, in the order 1 to 4. A
					// zero pattern writes no step.
					if (m_project.HomeAxisPattern1 != 0) {
						stepList.Add(StepData.MakeHOME(m_project.HomeAxisPattern1, string.Empty));
					}
					if (m_project.HomeAxisPattern2 != 0) {
						stepList.Add(StepData.MakeHOME(m_project.HomeAxisPattern2, string.Empty));
					}
					if (m_project.HomeAxisPattern3 != 0) {
						stepList.Add(StepData.MakeHOME(m_project.HomeAxisPattern3, string.Empty));
					}
					if (m_project.HomeAxisPattern4 != 0) {
						stepList.Add(StepData.MakeHOME(m_project.HomeAxisPattern4, string.Empty));
					}
				}

				/// <summary>
				/// Create program work home return.
				/// </summary>
				protected void CreateProgramWorkHomeReturn(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, SpecifiedNumberBase specifiedNumber) {
					// The call to the work-home subroutine is labelled with step "[0000]".
					stepList.AddRange(StepData.MakeLineComment(string.Format("[{0:D4}]", 0), true));
					stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.WorkHomeReturn, "Move to work home"));
					PositionData currentPositon = m_project.ActionList[0].GetStartPosition();
					// Adds a preview path from the last generated position to the first action's
					// start, travelling at the Top Z height. All three values are clamped first,
					// so the preview follows the coaxed positions.
					movingPathList.AddRange(m_selDataFuncBase.CreateWorkHomeMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(currentPositon).GetVector3(), CoaxSoftLimit(positionList[specifiedNumber.PositionOffset.Top]).Z));
					// The copy becomes the start of the next preview path.
					positionLast = currentPositon.GetCopy();
				}

				/// <summary>
				/// Create program wait for cycle start trigger.
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				/// <param name="specifiedNumber"></param>
				protected void CreateProgramWaitForCycleStartTrigger(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, SpecifiedNumberBase specifiedNumber) {
					stepList.AddRange(StepData.MakeLineComment("Wait for cycle start trigger", true));
					// When a cycle time is given, the waits use the fixed ports 7000 and 7001 in
					// place of the configured CycleTriggerPortNumber.
					if (m_cycleTime != null) {
						switch (m_project.CycleTriggerType) {
						default:
							break;
						// A level trigger waits once for the target state. An edge trigger first
						// waits for the opposite state, so an input already in the target state
						// has to leave it and come back. A trigger type not listed writes only the
						// comment.
						case CycleTriggerType.OffLevel:
							stepList.Add(StepData.MakeWTOF(7000, string.Empty));
							break;
						case CycleTriggerType.OnLevel:
							stepList.Add(StepData.MakeWTON(7001, string.Empty));
							break;
						case CycleTriggerType.OffEdge:
							stepList.Add(StepData.MakeWTON(7001, string.Empty));
							stepList.Add(StepData.MakeWTOF(7000, string.Empty));
							break;
						case CycleTriggerType.OnEdge:
							stepList.Add(StepData.MakeWTOF(7000, string.Empty));
							stepList.Add(StepData.MakeWTON(7001, string.Empty));
							break;
						}
					} else {
						switch (m_project.CycleTriggerType) {
						default:
							break;
						case CycleTriggerType.OffLevel:
							stepList.Add(StepData.MakeWTOF(m_project.CycleTriggerPortNumber, string.Empty));
							break;
						case CycleTriggerType.OnLevel:
							stepList.Add(StepData.MakeWTON(m_project.CycleTriggerPortNumber, string.Empty));
							break;
						case CycleTriggerType.OffEdge:
							stepList.Add(StepData.MakeWTON(m_project.CycleTriggerPortNumber, string.Empty));
							stepList.Add(StepData.MakeWTOF(m_project.CycleTriggerPortNumber, string.Empty));
							break;
						case CycleTriggerType.OnEdge:
							stepList.Add(StepData.MakeWTOF(m_project.CycleTriggerPortNumber, string.Empty));
							stepList.Add(StepData.MakeWTON(m_project.CycleTriggerPortNumber, string.Empty));
							break;
						}
					}
				}

				/// <summary>
				/// Create simple arch motion subroutine.
				/// </summary>
				protected void CreateSubroutineSimpleArchMotion(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, SpecifiedNumberBase specifiedNumber) {
					stepList.Add(new StepData());
					stepList.AddRange(StepData.MakeLineComment("Simple arch motion", true));
					// Runs in three moves: raise Z, move the other axes in a line, then set Z to
					// the destination. The position numbers are read indirectly from the integer
					// variables SimpleArchZ and SimpleArchDestination. Without a Z axis, only the
					// linear move is written.
					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.SimpleArchMotion, string.Empty));
					if (Define.IsEffectiveZ(m_project.AxisPattern)) {
						stepList.Add(StepData.MakeGRP(4, "Z-axis"));
						stepList.Add(StepData.MakeMOVP(null, false, null, OpeType.Indirect, specifiedNumber.LocalInt.SimpleArchZ, OpeType.Direct, null, string.Empty));
					}
					// Clearing bit 4 leaves out the Z axis, so the linear move does not change the
					// height.
					stepList.Add(StepData.MakeGRP((ushort)(m_project.AxisPattern & ~4), "Other axes"));
					stepList.Add(StepData.MakeMOVL(null, false, null, OpeType.Indirect, specifiedNumber.LocalInt.SimpleArchDestination, OpeType.Direct, null, string.Empty));
					if (Define.IsEffectiveZ(m_project.AxisPattern)) {
						stepList.Add(StepData.MakeGRP(4, "Z-axis"));
						stepList.Add(StepData.MakeMOVP(null, false, null, OpeType.Indirect, specifiedNumber.LocalInt.SimpleArchDestination, OpeType.Direct, null, string.Empty));
					}
					// All axes are grouped again before EDSR, so steps after the subroutine call
					// run with the full axis group.
					stepList.Add(StepData.MakeGRP(m_project.AxisPattern, "All axes"));

					stepList.Add(StepData.MakeEDSR(string.Empty));
				}

				/// <summary>
				/// Create work home return subroutine.
				/// </summary>
				protected void CreateSubroutineWorkHomeReturn(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, SpecifiedNumberBase specifiedNumber) {
					stepList.Add(new StepData());
					stepList.AddRange(StepData.MakeLineComment("Move to the work home", true));
					// Same lift, move and lower order as the simple arch, but with direct position
					// numbers. For example, PositionNumberTop 100 with Top offset 0 moves Z to
					// position 100 first.
					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.WorkHomeReturn, string.Empty));
					if (Define.IsEffectiveZ(m_project.AxisPattern)) {
						stepList.Add(StepData.MakeGRP(4, "Z-axis"));
						stepList.Add(StepData.MakeMOVP(m_project.PositionNumberTop + specifiedNumber.PositionOffset.Top, string.Empty));
					}
					stepList.Add(StepData.MakeGRP((ushort)(m_project.AxisPattern & ~4), "Other axes"));
					stepList.Add(StepData.MakeMOVL(m_project.PositionNumberTop + specifiedNumber.PositionOffset.WorkHome, string.Empty));
					if (Define.IsEffectiveZ(m_project.AxisPattern)) {
						stepList.Add(StepData.MakeGRP(4, "Z-axis"));
						stepList.Add(StepData.MakeMOVP(m_project.PositionNumberTop + specifiedNumber.PositionOffset.WorkHome, string.Empty));
					}
					stepList.Add(StepData.MakeGRP(m_project.AxisPattern, "All axes"));
					stepList.Add(StepData.MakeEDSR(string.Empty));
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}
}
