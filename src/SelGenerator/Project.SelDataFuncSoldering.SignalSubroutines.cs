/*
 * Builds the SEL step lists for the line-soldering subroutines: waiting for the movement start
 * command, pulsing the reset output, polling the error inputs, and the two after-error behaviours
 * (Program end and Resume next). Each method appends to the caller's stepList in a fixed order: a
 * blank step, a header comment, a BGSR carrying the subroutine number from specifiedNumber, the
 * body, and a closing EDSR. Calls must therefore not interleave on the same list. The wait
 * subroutine calls CheckErrorSignal through EXSR and leaves its loop on the
 * DetectSolderingUnitError and DetectTimeoutError local flags. The after-error subroutines read
 * those same two flags to drive their output ports and resume-trigger waits. Every choice comes
 * from m_project.SolderingSpecification, and a non-null m_cycleTime replaces configured inports
 * with fixed port numbers.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
	/// <summary>
	/// プロジェクトクラス
	/// </summary>
	public partial class Project : IDisposable
	{
		/// <summary>
		/// SELプログラムデータを生成する関数群
		/// </summary>
		private partial class SelDataFuncSoldering : SelDataFuncBase
		{
			///<summary>
			///サブルーチンプログラムの番号を記述するクラス
			///</summary>
			private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase
			{

				/// <summary>
				/// 半田付け動作開始待ちサブルーチン
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				private void CreateSubroutineWaitForLineSolderingMovementStartCommand(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// サブルーチン開始
					//
					stepList.Add(new StepData());
					// The header comment text is written into the generated program, and the blank
					// step added before it separates this subroutine from the one emitted earlier
					// in the same list.
					stepList.AddRange(StepData.MakeLineComment(
						"Wait for soldering move start command", true));

					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.WaitForLineSolderingMovementStartCommand));

					// The same Effective check guards the timeout test inside the loop below, so
					// the UnderTimeoutMonitoring flag is driven here with the configured period
					// only when that test is also emitted.
					if (m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Effective)
					{
						// ライン半田付け動作開始待ち中はタイムアウトエリアリアを無効にする
						//
						stepList.Add(StepData.MakeBTPN(specifiedNumber.LocalFlag.UnderTimeoutMonitoring, 
							m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Period.Value));
					}

					// 固定0のローカルINTによる待ちループ開始
					stepList.Add(StepData.MakeDWEQ(null, false,
												null, Direct.VeryFast, specifiedNumber.LocalInt.FixedToZero,
												Direct.VeryFast, 0, Direct.VeryFast, 
												null));

					// 動作開始信号待ち
					//
					if(m_cycleTime != null)
					{
						// When m_cycleTime is set, the loop exits on the fixed input 7001 instead
						// of the configured start-command inport; CheckErrorSignal makes the same
						// substitution.
						stepList.Add(StepData.MakeLEAV(null, false,
													7001));
					}
					else
					{
						// Otherwise the loop is left as soon as the configured start-command
						// inport turns on.
						stepList.Add(StepData.MakeLEAV(null, false,
													m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalInportNumber));
					}
					
					// エラー検出
					//
					if (m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo.Count > 0)
					{
						// エラー検知サブルーチン開始
						stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.CheckErrorSignal));
						// エラー検出時はループを抜ける
						stepList.Add(StepData.MakeLEAV(null, false,
													specifiedNumber.LocalFlag.DetectSolderingUnitError));
					}

					/* ユーザーによる操作で半田付け動作開始信号がONの場合はタイムアウトエリア対象外にしているので、この時点で半田付け動作開始信号がONかつタイムアウトエリア対象の場合は
					 * タイムアウトエラーである。 */
					if (m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Effective)
					{
						// 半田付け動作開始信号がONかつタイムアウトエリア対象の場合
						// ワークローカルフラグ[半田付け動作開始信号タイムアウトエリア対象中]がOFF、すなわちタイムアウトエリア対象でかつ半田付け動作開始信号がONの場合はタイムアウトエラーを検出
						stepList.Add(StepData.MakeBTON(null, true, specifiedNumber.LocalFlag.UnderTimeoutMonitoring,
													Direct.VeryFast, specifiedNumber.LocalFlag.DetectTimeoutError,
													Direct.VeryFast, null, Direct.VeryFast, null));
						 
						// タイムアウトエラー検出時はループを抜ける
						stepList.Add(StepData.MakeLEAV(null, false,
													specifiedNumber.LocalFlag.DetectTimeoutError));
					}

					// EDDO
					stepList.Add(StepData.MakeEDDO());

					// 半田付け動作開始信号が無効でない場合は動作開始信号ON後の待ち時間を入れる
					if (m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalBeforeMovementWaitTime.HasValue)
					{
						// Only a value whose integer part is above zero adds a wait, so 0 or a
						// negative setting emits no TIMW even though HasValue is true.
						if ((int)m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalBeforeMovementWaitTime.Value > 0)
						{
							// The condition line is negated on DetectTimeoutError, and TIMW,
							// joined to it with Ext.A, is negated on DetectSolderingUnitError.
							// This ties the pre-movement wait to both error flags, which may have
							// ended the loop instead of the start signal.
							stepList.Add(StepData.MakeConditionLine(null, true, specifiedNumber.LocalFlag.DetectTimeoutError));
							stepList.Add(StepData.MakeTIMW(Ext.A, true,specifiedNumber.LocalFlag.DetectSolderingUnitError,
									Direct.VeryFast, m_project.SolderingSpecification.Method.Line.MovementStartCommandSignalBeforeMovementWaitTime.Value));
						}
					}

					// サブルーチン終了
					//
					stepList.Add( StepData.MakeEDSR() );

				}	// private void CreateSubroutineWaitForLineSolderingMovementStartCommand
				
				/// <summary>
				/// 出力リセットパルス発行サブルーチン
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				private void CreateSubroutineOutputResetSignalOnPulse(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// サブルーチン開始
					//
					stepList.Add(new StepData());
					// Same blank step, header comment and BGSR layout as the wait subroutine,
					// using the OutputResetSignalOnPulse number.
					stepList.AddRange(StepData.MakeLineComment(
						"Output reset pulse", true));

					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.OutputResetSignalOnPulse));


					// パルス発行
					stepList.Add(StepData.MakeBTON(m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutportNumber.Value));
					// The reset outport is switched on, held for ResetSignalPulseWidth, then
					// switched off. Both nullable settings are read with .Value, so they must be
					// set before this subroutine is generated or an InvalidOperationException is
					// thrown.
					stepList.Add(StepData.MakeTIMW(m_project.SolderingSpecification.ErrorMonitoring.ResetSignalPulseWidth.Value));
					stepList.Add(StepData.MakeBTOF(m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutportNumber.Value));
										
					// サブルーチン終了
					//
					stepList.Add(StepData.MakeEDSR());

				}	// private void CreateSubroutineOutputResetSignalOnPulse
				
				/// <summary>
				/// エラー検知サブルーチン
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				private void CreateSubroutineCheckErrorSignal(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// サブルーチン開始
					//
					stepList.Add(new StepData());
					// This is the subroutine the wait loop reaches through EXSR; its result is
					// left in DetectSolderingUnitError for the LEAV that follows the call.
					stepList.AddRange(StepData.MakeLineComment(
						"Check error signal", true));

					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.CheckErrorSignal));

					// i tracks each entry's position so the last monitored input can be told
					// apart. With an empty ErrorMonitoringInfo nothing is emitted between BGSR and
					// EDSR; the wait subroutine only calls this when the count is above zero.
					int i = 0;
					Ext? ext = null;

					foreach (KeyValuePair<int, SolderingSpecification.ErrorMonitoringInfo> data in m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo)
					{
						// Every entry except the last becomes a condition line, and the last
						// becomes a BTON that writes the combined result into
						// DetectSolderingUnitError. Example: with three monitored inputs, entries
						// one and two emit condition lines and entry three emits the BTON; with
						// one input only the BTON is emitted, with ext still null.
						if (i < m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo.Count - 1)
						{
							if (m_cycleTime != null)
							{
								int inportno = 0;

								// With m_cycleTime set, the dictionary key is ignored: off-level
								// entries use inport 7001 and all others use 7000, while the
								// negate argument still follows the entry's SignalLevel.
								if(data.Value.SignalLevel == SignalLevel.InportOffLevel)
								{
									inportno = 7001;
								}
								else
								{
									inportno = 7000;
								}

								// Off-level entries are negated, so the input being off is what
								// counts toward the error condition.
								stepList.Add(StepData.MakeConditionLine(ext, data.Value.SignalLevel == SignalLevel.InportOffLevel, inportno));
							}
							else
							{
								// Without m_cycleTime, the dictionary key is used as the inport
								// number.
								stepList.Add(StepData.MakeConditionLine(ext, data.Value.SignalLevel == SignalLevel.InportOffLevel, data.Key));
							}
						}
						else
						{
							if (m_cycleTime != null)
							{
								int inportno = 0;

								if(data.Value.SignalLevel == SignalLevel.InportOffLevel)
								{
									inportno = 7001;
								}
								else
								{
									inportno = 7000;
								}

								// Uses the same port choice as the condition-line branch, closing
								// the chain into DetectSolderingUnitError.
								stepList.Add(StepData.MakeBTON(ext, data.Value.SignalLevel == SignalLevel.InportOffLevel, inportno,
									Direct.VeryFast, specifiedNumber.LocalFlag.DetectSolderingUnitError,
									Direct.VeryFast, null, Direct.VeryFast, null));
							}
							else
							{
								stepList.Add(StepData.MakeBTON(ext, data.Value.SignalLevel == SignalLevel.InportOffLevel, data.Key,
									Direct.VeryFast, specifiedNumber.LocalFlag.DetectSolderingUnitError,
									Direct.VeryFast, null, Direct.VeryFast, null));
							}
						}

						i++;
						// After the first entry every later step is joined with Ext.O, so only the
						// first one carries a null ext.
						ext = Ext.O;
					}

					// サブルーチン終了
					//
					stepList.Add(StepData.MakeEDSR());

				}	// private void CreateSubroutineCheckErrorSignal

				/// <summary>
				/// エラー発生後の動作[Program end]サブルーチン
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				private void CreateSubroutineProgramEnd(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// サブルーチン開始
					//
					stepList.Add(new StepData());
					stepList.AddRange(StepData.MakeLineComment(
						"Operation after error (Program end)", true));

					// Shares the OperationAfterErrorDetection number with
					// CreateSubroutineResumeNext; the two methods are alternative bodies for the
					// same subroutine number.
					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.OperationAfterErrorDetection));

					// Retraction, when configured, is emitted before any error output is raised.
					if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition)
					{
						CreateProgramRetruction(stepList, positionList, movingPathList);
					}
					// BTON copies the state of DetectTimeoutError onto the configured output port,
					// so the port shows which error occurred. OutputPortNumber.Value requires a
					// port number whenever Output is true.
					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.Output)
					{
						stepList.Add(StepData.MakeBTON(null, false,
							specifiedNumber.LocalFlag.DetectTimeoutError,
							Direct.VeryFast, m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber.Value,
							Direct.VeryFast, null, Direct.VeryFast, null));
					}
					// The unit-error port mirrors DetectSolderingUnitError in the same way; both
					// ports can be raised together if both flags are on.
					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.Output)
					{
						stepList.Add(StepData.MakeBTON(null, false,
							specifiedNumber.LocalFlag.DetectSolderingUnitError,
							Direct.VeryFast, m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber.Value,
							Direct.VeryFast, null, Direct.VeryFast, null));
					}


					// The error outputs stay on while waiting for the ProgramEnd trigger and are
					// switched off only after that wait returns.
					CreateProgramEndResumeTriggerWait(stepList, positionList, movingPathList, SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ProgramEnd);

					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.Output)
					{
						stepList.Add(StepData.MakeBTOF(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber.Value));
					}
					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.Output)
					{
						stepList.Add(StepData.MakeBTOF(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber.Value));
					}

					// サブルーチン終了
					//
					stepList.Add(StepData.MakeEDSR());

				}	// private void CreateSubroutineProgramEnd

				/// <summary>
				/// エラー発生後の動作[Resume next]サブルーチン
				/// </summary>
				/// <param name="stepList"></param>
				/// <param name="positionList"></param>
				/// <param name="movingPathList"></param>
				private void CreateSubroutineResumeNext(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// サブルーチン開始
					//
					stepList.Add(new StepData());
					// Same layout as the Program end subroutine; only the header text and the body
					// after the outputs differ.
					stepList.AddRange(StepData.MakeLineComment(
						"Operation after error (Resume next)", true));

					// Same subroutine number as CreateSubroutineProgramEnd.
					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.OperationAfterErrorDetection));

					if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition)
					{
						CreateProgramRetruction(stepList, positionList, movingPathList);
					}
					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.Output)
					{
						stepList.Add(StepData.MakeBTON(null, false,
							specifiedNumber.LocalFlag.DetectTimeoutError,
							Direct.VeryFast, m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber.Value,
							Direct.VeryFast, null, Direct.VeryFast, null));
					}
					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.Output)
					{
						stepList.Add(StepData.MakeBTON(null, false,
							specifiedNumber.LocalFlag.DetectSolderingUnitError,
							Direct.VeryFast, m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber.Value,
							Direct.VeryFast, null, Direct.VeryFast, null));
					}
					if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition)
					{
						// RequestRestartMove is cleared before the two trigger waits, both of
						// which come before the IFEQ that tests it at the end of this subroutine.
						stepList.Add(StepData.MakeBTOF(specifiedNumber.LocalFlag.RequestRestartMove));
					}

					// Resume next(復帰可能)
					//
					CreateProgramEndResumeTriggerWait(stepList, positionList, movingPathList, SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ResumeNext, specifiedNumber.LocalFlag.DetectTimeoutError);

					// Resume next(復帰不可能)
					//
					CreateProgramEndResumeTriggerWait(stepList, positionList, movingPathList, SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AfterErrorOperation.ResumeNext, specifiedNumber.LocalFlag.DetectSolderingUnitError);


					// The error outputs go off only after both trigger waits, one for the timeout
					// flag and one for the unit-error flag, have been emitted.
					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.Output)
					{
						stepList.Add(StepData.MakeBTOF(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber.Value));
					}
					if(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.Output)
					{
						stepList.Add(StepData.MakeBTOF(m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber.Value));
					}


					// The IFEQ compares FixedToZero with 0, which holds while that local int stays
					// zero, so entry into the block depends on RequestRestartMove. Inside, the
					// restart position is built before CreateProgramRestart uses it.
					if (m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition)
					{
						// Resume next(復帰(半田付け動作再開)可能/不可能)
						//
						stepList.Add(StepData.MakeIFEQ(null, false, specifiedNumber.LocalFlag.RequestRestartMove,
													Direct.VeryFast, specifiedNumber.LocalInt.FixedToZero,
													Direct.VeryFast, 0, Direct.VeryFast, 
													null));

						// Construct restart position
						//
						CreateProgramConstructionRestartPositionData(stepList, positionList, movingPathList);

						// Resume next(復帰(半田付け動作再開)可能)
						//
						CreateProgramRestart(stepList, positionList, movingPathList);

						// EDIF closes the restart block before EDSR. Without retraction, neither
						// the flag clear nor this block is emitted.
						stepList.Add(StepData.MakeEDIF());
					}
					// サブルーチン終了
					//
					stepList.Add(StepData.MakeEDSR());

				}	// private void CreateSubroutineResumeNext
				
			};	// private class GenerateSubProgramPositionSoldering 
		};	// private class SelDataFuncSoldering 
	}	// public class Project 
}	// namespace BranoFen.Windows.SelGenerator 
