/*
 * Generates the SEL steps, positions and preview paths for a soldering project. Before any output
 * is cleared, it checks that every action starting a chain names a defined soldering program and
 * defined cleaning processes. It then groups connected actions and builds the common positions,
 * header, main routine and subroutines through a nested GenerateSubProgramPositionSoldering. The
 * soft-limit check is passed on to that same nested generator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator {
	public partial class Project {
		#region SelDataFuncSoldering
		private partial class SelDataFuncSoldering : SelDataFuncBase {
			#region Fields
			/// <summary>
			/// Created once in the constructor and shared by generation and the soft-limit check.
			/// </summary>
			private GenerateSubProgramPositionSoldering m_generateSubProgramPosition;
			#endregion

			#region Constructors
			public SelDataFuncSoldering(Project project, CycleTime cycleTime)
				: base(project, cycleTime) {
				m_generateSubProgramPosition = new GenerateSubProgramPositionSoldering(project, this, cycleTime);
			}
			#endregion

			#region Methods
			/// <summary>
			/// Generate program position.
			/// </summary>
			/// <param name="stepList">List of SEL step data.</param>
			/// <param name="positionList">List of SEL position data.</param>
			/// <param name="movingPathList">List of 3D MovingPath.</param>
			/// <param name="cycleTime">SEL Cycle Time.</param>
			/// <exception cref="System.Exception"/>
			public override void GenerateProgramPosition(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, CycleTime cycleTime) {
				for (int actionIndex = 0; actionIndex < m_project.ActionList.Count; actionIndex++) {
					Action.ActionBase action = m_project.ActionList[actionIndex];
					// Only actions with ConnectedPrev false are checked, because they start a
					// chain.
					if (action.ConnectedPrev == false) {
						if (action.SolderingData.ProgramNumber != null) {
							// Actions with fewer than two positions are looked up in the point
							// program table; all others are looked up in the line table.
							if (action.PositionCount < 2) {
								if (m_project.SolderingSpecification.Method.Point.ProgramInfo.ContainsKey(action.SolderingData.ProgramNumber.Value) == false) {
									throw new Exception(string.Format(Resources.ErrorString0125, actionIndex));
								}
							} else if (m_project.SolderingSpecification.Method.Line.ProgramInfo.ContainsKey(action.SolderingData.ProgramNumber.Value) == false) {
								throw new Exception(string.Format(Resources.ErrorString0125, actionIndex));
							}
						}
						for (int processIndex = 0; processIndex < action.SolderingData.CleaningProcessList.Count; processIndex++) {
							int? cleaningProcess = action.SolderingData.CleaningProcessList[processIndex];
							// Cleaning process numbers start at 1, so value n reads entry n-1.
							// Null entries are skipped.
							if (cleaningProcess != null && m_project.SolderingSpecification.Cleaning.CleaningInfo[cleaningProcess.Value - 1].Defined == false) {
								throw new Exception(string.Format(Resources.ErrorString0126, actionIndex));
							}
						}
					}
				}
				// The outputs are cleared only after every check passes, so a failed check leaves
				// the previous output in place.
				stepList.Clear();
				positionList.Clear();
				movingPathList.Clear();
				// Rebuilds the grouping from the current ActionList before any output is built.
				m_generateSubProgramPosition.ConstructConnectedActionList();

				m_generateSubProgramPosition.CreatePositionCommonData(stepList, positionList, movingPathList);
				m_generateSubProgramPosition.CreateProgramHeader(stepList, positionList, movingPathList);
				m_generateSubProgramPosition.CreateMainRoutine(stepList, positionList, movingPathList, cycleTime);
				m_generateSubProgramPosition.CreateSubroutines(stepList, positionList, movingPathList);
			}

			public override void CheckSoftLimit(List<PositionData> positionList) {
				m_generateSubProgramPosition.CheckSoftLimit(positionList);
			}
			#endregion

			#region Classes
			private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase {
				#region Fields
				private SelDataFuncSoldering m_selDataFuncSoldering;
				/// <summary>
				/// Holds the soldering numbering, including the CompleteWorkHomeMove flag used by
				/// the work-home call.
				/// </summary>
				private SpecifiedNumberSoldering specifiedNumber = new SpecifiedNumberSoldering();
				#endregion

				#region Constructors
				public GenerateSubProgramPositionSoldering(Project project, SelDataFuncSoldering selDataFuncSoldering, CycleTime cycleTime)
					: base(project, selDataFuncSoldering, cycleTime) {
					m_selDataFuncSoldering = selDataFuncSoldering;
				}
				#endregion

				#region Methods
				/// <summary>
				/// The tip down and up path uses the normal line colour with the arch line width
				/// and pattern.
				/// </summary>
				private List<MovingPath> CreateIronTipDownUpMovingPath(Vector3 start, Vector3 end) {
					return m_selDataFuncSoldering.CreateLineMovingPath(start, end, m_project.ActionList.NormalLineColor, Action.ActionList.ArchLineWidth, Action.ActionList.ArchLinePattern);
				}

				/// <summary>
				/// Create program work home return.
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				private void CreateProgramWorkHomeReturn(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList) {
					// This version hides the base method. Its EXSR also passes the
					// CompleteWorkHomeMove flag as a direct operand.
					stepList.AddRange(StepData.MakeLineComment(string.Format("[{0:D4}]", 0), true));
					stepList.Add(StepData.MakeEXSR(null, false, null, OpeType.Direct, specifiedNumber.Subroutine.WorkHomeReturn,
						OpeType.Direct, specifiedNumber.LocalFlag.CompleteWorkHomeMove, "Move to work home"));
					PositionData currentPositon = m_project.ActionList[0].GetStartPosition();
					// Like the base version, it adds a clamped preview path at Top Z height and
					// then moves positionLast to the first action's start.
					movingPathList.AddRange(m_selDataFuncSoldering.CreateWorkHomeMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(currentPositon).GetVector3(), CoaxSoftLimit(positionList[specifiedNumber.PositionOffset.Top]).Z));
					positionLast = currentPositon.GetCopy();
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}
}
