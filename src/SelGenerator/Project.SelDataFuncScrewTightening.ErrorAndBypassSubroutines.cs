/*
 * Builds SEL subroutine bodies for screw tightening by appending steps to a caller-supplied step
 * list. There are three generators: the action taken when an error is detected for a tightening
 * condition, the move to a feeder point with screw feeding, and the move to a discard point with
 * screw release. Each one opens with an empty step, a line comment and a BGSR whose subroutine
 * number is taken from specifiedNumber at the 1-based argument minus one, and each closes with
 * EDSR. Absolute position numbers are m_project.PositionNumberTop plus offsets from
 * specifiedNumber.PositionOffset. Arch moves are passed to CreateProgramPositionArchMotion
 * together with positionList and movingPathList.
 */
using System;
using System.Collections.Generic;
using BranoFen;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project
	{
		private partial class SelDataFuncScrewTightening : SelDataFuncBase
		{
			private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
			{
				/// <summary>
				/// conditionNumber is 1-based and indexes both Subroutine.ActionOnErrorDetection
				/// and ConditionInfo at conditionNumber - 1, so 0 or a number above the list count
				/// throws. The first switch emits the steps for the chosen action, and the second
				/// clears error flags for the two resume types.
				/// </summary>
				protected void CreateSubroutineActionOnErrorDetection (
					List<Sel.StepData> stepList
					, List<Sel.PositionData> positionList
					, MovingPathList movingPathList
					, int conditionNumber
					)
				{
					stepList.Add(new Sel.StepData());
					stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("Action on error detection {0:D}", conditionNumber), true));
					// BGSR opens the subroutine, and the EDSR appended at the end closes it, so
					// every step added in between belongs to this subroutine's body.
					stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.ActionOnErrorDetection[conditionNumber - 1], string.Empty));

					#region Set process at error detection.
					var conditionInfo = m_project.ScrewTighteningSpecification.Condition.ConditionInfo[conditionNumber - 1];
					// This is read before the switch, so a port number without a value throws for
					// every action type, including DiscardScrew.
					int suctionCommandSignal = m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.OutputPortNumber.Value;
					switch (conditionInfo.ErrorDetection.ActionOnErrorDetection.Type)
					{
						// WaitOnTheSpot releases suction and waits for the resume trigger without
						// moving any axis.
						case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.WaitOnTheSpot:

							// Turn off the suction command signal.
							if (m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn)
							{
								// This drives the suction output to its inactive level: BTOF when
								// the active level is OutportOn, otherwise BTON.
								stepList.Add(Sel.StepData.MakeBTOF(suctionCommandSignal, string.Empty));
							}
							else
							{
								stepList.Add(Sel.StepData.MakeBTON(suctionCommandSignal, string.Empty));
							}

							// Wait for the program end resumption. (Wait until the resuming input signal to turn ON.)
							stepList.Add(Sel.StepData.MakeEXSR(specifiedNumber.Subroutine.ProgramEndResumeTriggerWait, "Trigger wait"));

							break;
						// MoveToTheRetractionPosition releases suction, retracts, waits for the
						// resume trigger and then, for the resume types, moves back to the restart
						// position.
						case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.MoveToTheRetractionPosition:

							// Turn off the suction command signal.
							if (m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn)
							{
								stepList.Add(Sel.StepData.MakeBTOF(suctionCommandSignal, string.Empty));
							}
							else
							{
								stepList.Add(Sel.StepData.MakeBTON(suctionCommandSignal, string.Empty));
							}

							// 位置変数番号の計算
							int evacuationTop = m_project.PositionNumberTop + specifiedNumber.PositionOffset.ConditionRetraction[conditionNumber - 1].EvacuationTop;
							int retraction = m_project.PositionNumberTop + specifiedNumber.PositionOffset.ConditionRetraction[conditionNumber - 1].Retraction;
							int restart = m_project.PositionNumberTop + specifiedNumber.PositionOffset.Restart;

							// Z軸より先に退避する場合（条件の[退避位置]に[退避Z位置]が指定されていたら）
							bool isSetSelectedGroup = false;
							if (Define.IsEffectiveZ(m_project.AxisPattern))
							{
								// Z retracts first. It goes to the retraction position's Z unless
								// an X, Y or R retraction is set together with EvacuationZ, in
								// which case it goes to the evacuationTop position instead.
								int posOtherThanZ = retraction;		// Z軸以外の退避位置の位置変数番号
								if (conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.X != null
									|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Y != null
									|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.R != null
									)
								{
									if (conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.EvacuationZ != null)
									{
										posOtherThanZ = evacuationTop;	// 退避Z位置の位置変数番号
									}
								}

								stepList.Add(Sel.StepData.MakeGRP(4, "Z-axis"));		// Z軸のみ選択（決め打ちで4にしている）
								isSetSelectedGroup = true;
								// With only group 4 selected, this MOVP moves Z alone to the
								// chosen position.
								stepList.Add(Sel.StepData.MakeMOVP(posOtherThanZ));
							}

							// X軸Y軸R軸いずれかに退避指定があった場合
							if (conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.X != null
								|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Y != null
								|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.R != null
								)
							{
								// Z軸が作業軸だった場合は選択軸設定をZ軸以外に変更する
								if (Define.IsEffectiveZ(m_project.AxisPattern))
								{
									// Clearing bit 4 leaves every working axis except Z; for
									// example, AxisPattern 7 becomes 3.
									stepList.Add(Sel.StepData.MakeGRP((ushort)(m_project.AxisPattern & ~4), "Other axes"));	// すべての作業軸からZ軸のビットを除いたもの
									isSetSelectedGroup = true;
								}
								// If Z is not effective, no GRP has been issued, so this MOVL
								// moves all axes of the pattern to the retraction position.
								stepList.Add(Sel.StepData.MakeMOVL(retraction));
							}

							// Z軸を先に退避した場合はZ軸以外の位置まで移動
							if (Define.IsEffectiveZ(m_project.AxisPattern))
							{
								// After an evacuation-height retraction, Z still has to go from
								// evacuationTop to the retraction position's Z. Traced with Z
								// effective, X set and EvacuationZ set, the steps are GRP 4, MOVP
								// evacuationTop, GRP other axes, MOVL retraction, GRP 4, MOVP
								// retraction, GRP all axes, then the trigger wait.
								if (conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.X != null
									|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Y != null
									|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.R != null
									)
								{
									if (conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.EvacuationZ != null)
									{
										stepList.Add(Sel.StepData.MakeGRP(4, "Z-axis"));		// Z軸のみ選択（決め打ちで4にしている）
										isSetSelectedGroup = true;
										stepList.Add(Sel.StepData.MakeMOVP(retraction));
									}
								}
							}

							// すべての作業軸を選択に戻す
							if (isSetSelectedGroup)
							{
								// The group is restored only when it was narrowed; without an
								// effective Z none of the GRP steps above is emitted.
								stepList.Add(Sel.StepData.MakeGRP(m_project.AxisPattern, "All axes"));
							}

							// Wait for the program end resumption. (Wait until the resuming input signal to turn ON.)
							stepList.Add(Sel.StepData.MakeEXSR(specifiedNumber.Subroutine.ProgramEndResumeTriggerWait, "Trigger wait"));

							// プログラム終了時の再開位置別の処理
							switch (conditionInfo.ErrorDetection.ProgramEndResumeType)
							{
								// For ProgramEnd the retraction and trigger wait are the last
								// motion steps; the second switch below has no case for ProgramEnd
								// either, so EDSR follows directly.
								case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ProgramEnd:

									// プログラム終了時は、Z軸以外退避位置から開始位置への移動以降はなし

									break;
								// The restart point is only known at run time. PCPY copies into
								// position restart the position whose number is held in local
								// integer PrevTighteningStartPositionNumber (indirect operand).
								// PVEL, PACC and PDCL then give restart the retraction velocity,
								// acceleration and deceleration, whose .Value reads throw when
								// unset.
								case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeSamePoint:
								case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeNextPoint:

									// 前回の再開か、または、次回に再開するかに応じて、再開位置が決まるため、
									// 再開位置を求める計算処理を挿入する。
									stepList.Add(
										Sel.StepData.MakePCPY(
											null, false, null,
											0, restart,
											Sel.Indirect.Indirect, specifiedNumber.LocalInt.PrevTighteningStartPositionNumber,
											0, null
											)
										);

									// [前回のネジ締めで設定された再開位置への移動速度]
									//          = [プログラム終了時の退避速度]
									stepList.Add(
										Sel.StepData.MakePVEL(
											null, false, null,
											Sel.Direct.Direct, conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Velocity.Value,
											0, restart,
											0, null
											)
										);
									// [前回のネジ締めで設定された再開位置への加速度]
									//          = [プログラム終了時の退避加速度]
									stepList.Add(
										Sel.StepData.MakePACC(
											null, false, null,
											0, conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Acceleration.Value,
											0, restart,
											0, null
											)
										);
									// [前回のネジ締めで設定された再開位置への減速度]
									//          = [プログラム終了時の退避減速度]
									stepList.Add(
										Sel.StepData.MakePDCL(
											null, false, null,
											0, conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Deceleration.Value,
											0, restart,
											0, null
											)
										);

									// 再開位置への移動処理
									isSetSelectedGroup = false;
									// The return mirrors the retraction. Z rises to evacuationTop
									// when EvacuationZ was used, the other axes then MOVL to
									// restart, and finally Z alone MOVPs to restart. Without an
									// effective Z only the MOVL is emitted, and no GRP is needed.
									if (Define.IsEffectiveZ(m_project.AxisPattern))
									{
										if (conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.X != null
											|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.Y != null
											|| conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.R != null
											)
										{
											if (conditionInfo.ErrorDetection.ActionOnErrorDetection.RetractionPosition.EvacuationZ != null)
											{
												stepList.Add(Sel.StepData.MakeGRP(4, "Z-axis"));		// Z軸のみ選択（決め打ちで4にしている）
												isSetSelectedGroup = true;
												stepList.Add(Sel.StepData.MakeMOVP(evacuationTop));
											}
										}
									}
									if (Define.IsEffectiveZ(m_project.AxisPattern))
									{
										stepList.Add(Sel.StepData.MakeGRP((ushort)(m_project.AxisPattern & ~4), "Other axes"));	// すべての作業軸からZ軸のビットを除いたもの
										isSetSelectedGroup = true;
									}
									stepList.Add(Sel.StepData.MakeMOVL(restart));
									if (Define.IsEffectiveZ(m_project.AxisPattern))
									{
										stepList.Add(Sel.StepData.MakeGRP(4, "Z-axis"));		// Z軸のみ選択（決め打ちで4にしている）
										isSetSelectedGroup = true;
										stepList.Add(Sel.StepData.MakeMOVP(restart));
									}

									// すべての作業軸を選択に戻す
									if (isSetSelectedGroup)
									{
										stepList.Add(Sel.StepData.MakeGRP(m_project.AxisPattern, "All axes"));
									}

									break;
							}

							break;
						// DiscardScrew emits no action steps here; only the flag clearing and EDSR
						// below follow.
						case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ActionOnErrorDetectionType.DiscardScrew:

							break;
					}
					#endregion

					// Return to the caller.
					switch (conditionInfo.ErrorDetection.ProgramEndResumeType)
					{
						// This switch runs for every action type. For the two resume types, only
						// the detections enabled for the condition get their local flag turned
						// off; with ProgramEnd the flags are left unchanged.
						case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeSamePoint:
						case ScrewTighteningSpecification.ConditionInfo.ConditionInfoErrorDetection.ErrorDetectionProgramEndResumeType.ResumeNextPoint:
							if (conditionInfo.ErrorDetection.ScrewFloating.Detect)
							{
								stepList.Add(Sel.StepData.MakeBTOF(
									specifiedNumber.LocalFlag.DetectScrewFloatingError
									));
							}
							if (conditionInfo.ErrorDetection.ScrewSlipping.Detect)
							{
								stepList.Add(Sel.StepData.MakeBTOF(
									specifiedNumber.LocalFlag.DetectScrewSlippingError
									));
							}
							break;
					}
					// EDSR closes the subroutine opened by the BGSR above.
					stepList.Add(Sel.StepData.MakeEDSR());
				}

				/// <summary>
				/// feederPointNumber is 1-based; offsetIdx = feederPointNumber - 1 selects the
				/// feeder info, the position offsets and the subroutine number. The steps are an
				/// optional approach move, torque-up clearing, loading the feeding parameters into
				/// local variables, a call to the Feeding subroutine and an optional leave move.
				/// </summary>
				protected void CreateSubroutineBypassMovementFeeder (
					List<Sel.StepData> stepList
					, List<Sel.PositionData> positionList
					, MovingPathList movingPathList
					, int feederPointNumber
					)
				{
					int offsetIdx = feederPointNumber - 1;
					var feederInfo = m_project.ScrewTighteningSpecification.Feeder.FeederInfo[offsetIdx];
					// These offsets give the absolute position numbers of the moves and are also
					// handed to CreateProgramPositionArchMotion as bypassMovePosition.
					var bypassPosition = specifiedNumber.PositionOffset.FeederPoint[offsetIdx];
					
					stepList.Add(new Sel.StepData());
					stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("Feeder point movement {0:D}", feederPointNumber), true));
					stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.BypassMovementFeeder[offsetIdx], string.Empty));

					// Position movement(1)
					if (feederInfo.BypassMovement.ViaPointBefore.MoveToSpecifiedPosition == true)
					{
						// Set the positional movement line commands inline.
						ArchData archData = feederInfo.BypassMovement.WorkPosition.Movement.GetArchData();
						// Without an effective Z axis the arch type is forced to CpMove.
						if (!Define.IsEffectiveZ(m_project.AxisPattern))
						{
							archData.Type = ArchType.CpMove;
						}

						// Make the position data.
						Sel.PositionData posData = feederInfo.BypassMovement.WorkPosition.Position.GetPositionData();
						// The position takes the arch's velocity, acceleration and deceleration
						// plus the project's full axis pattern, so the move to it runs with the
						// arch settings.
						posData.Vel = archData.Vel;
						posData.Acc = archData.Acc;
						posData.Dcl = archData.Dcl;
						posData.AxisPattern = m_project.AxisPattern;

						// Create a program of the arch motion.
						int positionNumber = m_project.PositionNumberTop + bypassPosition.WorkPosition;
						// For example, PositionNumberTop 100 and WorkPosition offset 3 make the
						// arch end at position 103.
						CreateProgramPositionArchMotion(stepList, positionList, movingPathList, posData, archData, archEndPositionNumber: positionNumber, bypassMovePosition: bypassPosition, prevTighteningStartPosition: null);
					}

					// Turning off torque-up signal.
					if ((int)m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetType == (int)ScrewTighteningSpecification.ScrewTighteningDriver.ResetType.OutputResetPulse)
					{
						// ClearTorqueupSignal is called only when the torque-up reset type is
						// OutputResetPulse; the two enum types are compared through their int
						// values.
						stepList.Add(Sel.StepData.MakeEXSR(specifiedNumber.Subroutine.ClearTorqueupSignal, string.Empty));

					}

					// Rotation speed
					int tighteningSpeed = (feederInfo.ScrewFeeding.DriverRotationSpeed == ScrewTighteningSpecification.DriverRotationSpeed.High) ? 1 : 0;
					// High is stored as 1 and any other speed as 0 in the FeedingRotationSpeed
					// local integer.
					stepList.Add(Sel.StepData.MakeLET(specifiedNumber.LocalInt.FeedingRotationSpeed, tighteningSpeed, string.Empty));

					// Feeding time(time out)
					stepList.Add(Sel.StepData.MakeLET(null, false, null, 0, specifiedNumber.LocalReal.FeedingTime, 0, feederInfo.ScrewFeeding.FeedingTime.Value, 0, null));

					// Rotation stop of the driver
					if (feederInfo.ScrewFeeding.RotationStopEffective)
					{
						// The RotationStopAfterFeeding local flag mirrors RotationStopEffective,
						// using BTON when it is true and BTOF when it is false.
						stepList.Add(Sel.StepData.MakeBTON(specifiedNumber.LocalFlag.RotationStopAfterFeeding, string.Empty));
					}
					else
					{
						stepList.Add(Sel.StepData.MakeBTOF(specifiedNumber.LocalFlag.RotationStopAfterFeeding, string.Empty));
					}

					// Let [AfterFeedingWaitTime] be 0 when [FeedingRotationStopEffective] is 0.
					double waitTime;
					if (feederInfo.ScrewFeeding.RotationStopEffective)
					{
						waitTime = feederInfo.ScrewFeeding.AfterRotationStopWaitTime.Value;
					}
					else
					{
						waitTime = 0;
					}
					// With rotation stop disabled, the wait time is written as 0 whatever
					// AfterRotationStopWaitTime holds; for example, enabled with 0.5 writes 0.5,
					// and disabled writes 0.
					stepList.Add(Sel.StepData.MakeLET(null, false, null, 0, specifiedNumber.LocalReal.AfterFeedingWaitTime, 0, waitTime, 0, null));

					// Screw feeding program
					stepList.Add(Sel.StepData.MakeEXSR(specifiedNumber.Subroutine.Feeding, "Feeding"));

					// Position movement(2)
					if (feederInfo.BypassMovement.ViaPointAfter.MoveToSpecifiedPosition == true)
					{
						// Set the positional movement line commands inline.
						ArchData archData = feederInfo.BypassMovement.ViaPointAfter.Movement.GetArchData();
						if (!Define.IsEffectiveZ(m_project.AxisPattern))
						{
							archData.Type = ArchType.CpMove;
						}

						// Make the position data.
						Sel.PositionData posData = feederInfo.BypassMovement.ViaPointAfter.Position.GetPositionData();
						posData.Vel = archData.Vel;
						posData.Acc = archData.Acc;
						posData.Dcl = archData.Dcl;
						posData.AxisPattern = m_project.AxisPattern;

						// Create a program of the arch motion.
						int positionNumber = m_project.PositionNumberTop + bypassPosition.ViaPointAfter;
						CreateProgramPositionArchMotion(stepList, positionList, movingPathList, posData, archData, archEndPositionNumber: positionNumber, bypassMovePosition: bypassPosition, prevTighteningStartPosition: null);
					}

					// EDSR closes the feeder subroutine after the optional leave move.
					stepList.Add(Sel.StepData.MakeEDSR());

				}

				/// <summary>
				/// discardScrewPointNumber is 1-based and indexes the discard info, position
				/// offsets and subroutine number at minus one. The approach move needs both
				/// WorkPosition and ViaPointBefore enabled. The trigger-wait EXSR is given
				/// LocalFlag.TriggerWaitAfterDiscardScrew as its condition operand, unlike the
				/// plain EXSR used in the error-detection subroutine.
				/// </summary>
				protected void CreateSubroutineBypassMovementDiscardScrew (
					List<Sel.StepData> stepList
					, List<Sel.PositionData> positionList
					, MovingPathList movingPathList
					, int discardScrewPointNumber
					)
				{
					int offsetIdx = discardScrewPointNumber - 1;
					var discardInfo = m_project.ScrewTighteningSpecification.DiscardScrew.DiscardScrewInfo[offsetIdx];
					var bypassPosition = specifiedNumber.PositionOffset.DiscardScrewPoint[offsetIdx];
					
					stepList.Add(new Sel.StepData());
					stepList.AddRange(Sel.StepData.MakeLineComment(string.Format("Discard screw point movement {0:D}", discardScrewPointNumber), true));
					stepList.Add(Sel.StepData.MakeBGSR(specifiedNumber.Subroutine.BypassMovementDiscardScrew[offsetIdx], string.Empty));

					// Position movement(1)
					if (discardInfo.BypassMovement.WorkPosition.MoveToSpecifiedPosition && discardInfo.BypassMovement.ViaPointBefore.MoveToSpecifiedPosition)
					{
						// Set the positional movement line commands inline.
						ArchData archData = discardInfo.BypassMovement.WorkPosition.Movement.GetArchData();
						if (!Define.IsEffectiveZ(m_project.AxisPattern))
						{
							archData.Type = ArchType.CpMove;
						}

						// Make the position data.
						Sel.PositionData posData = discardInfo.BypassMovement.WorkPosition.Position.GetPositionData();
						posData.Vel = archData.Vel;
						posData.Acc = archData.Acc;
						posData.Dcl = archData.Dcl;
						posData.AxisPattern = m_project.AxisPattern;

						// Create a program of the arch motion.
						int positionNumber = m_project.PositionNumberTop + bypassPosition.WorkPosition;
						CreateProgramPositionArchMotion(stepList, positionList, movingPathList, posData, archData, archEndPositionNumber: positionNumber, bypassMovePosition: bypassPosition, prevTighteningStartPosition: null);
					}

					// Turn OFF the suction command signal.
					int suctionCommandSignal = m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.OutputPortNumber.Value;
					// Suction is set to its inactive level at the discard point: BTOF when the
					// active level is OutportOn, otherwise BTON.
					if (m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel == SignalLevel.OutportOn)
					{
						stepList.Add(Sel.StepData.MakeBTOF(suctionCommandSignal, string.Empty));
					}
					else
					{
						stepList.Add(Sel.StepData.MakeBTON(suctionCommandSignal, string.Empty));
					}

					// Wait for [AfterDiscardingWaitTime].
					if (discardInfo.AfterDiscardingWaitTime > 0)
					{
						// A null wait time compares false, so both null and values of 0 or less
						// emit no TIMW step, and .Value is read only after the check.
						stepList.Add(Sel.StepData.MakeTIMW(null, false, null, 0, discardInfo.AfterDiscardingWaitTime.Value, 0, null));
					}

					// Wait for the program end resumption.
					stepList.Add(Sel.StepData.MakeEXSR(null, false, specifiedNumber.LocalFlag.TriggerWaitAfterDiscardScrew
						, 0, specifiedNumber.Subroutine.ProgramEndResumeTriggerWait
						, 0, null
						, "Trigger wait"
						)
					);

					// Position movement(2)
					if (discardInfo.BypassMovement.ViaPointAfter.MoveToSpecifiedPosition == true)
					{
						// Set the positional movement line commands inline.
						ArchData archData = discardInfo.BypassMovement.ViaPointAfter.Movement.GetArchData();
						// Without an effective Z axis the leave move also becomes CpMove.
						if (!Define.IsEffectiveZ(m_project.AxisPattern))
						{
							archData.Type = ArchType.CpMove;
						}

						// Make the position data.
						Sel.PositionData posData = discardInfo.BypassMovement.ViaPointAfter.Position.GetPositionData();
						posData.Vel = archData.Vel;
						posData.Acc = archData.Acc;
						posData.Dcl = archData.Dcl;
						posData.AxisPattern = m_project.AxisPattern;

						// Create a program of the arch motion.
						int positionNumber = m_project.PositionNumberTop + bypassPosition.ViaPointAfter;
						// The leave move ends at PositionNumberTop plus the ViaPointAfter offset;
						// for example, 100 + 7 gives 107.
						CreateProgramPositionArchMotion(stepList, positionList, movingPathList, posData, archData, archEndPositionNumber: positionNumber, bypassMovePosition: bypassPosition, prevTighteningStartPosition: null);
					}

					// EDSR closes the discard subroutine after the optional leave move.
					stepList.Add(Sel.StepData.MakeEDSR());

				}
			}
		}
	}
}
