/*
 * Builds the SEL step lists for the two soldering subroutines that move the iron tip down and up,
 * and defines the fixed numbers that generated soldering programs use for position offsets, local
 * integer, real and flag variables, and subroutines. Each subroutine first waits in a loop for a
 * command input, optionally with error checking and a timeout, then runs a guarded linear move
 * between optional wait, output-off and output-on steps. Both read their settings from m_project
 * and write the numbers held in specifiedNumber into the steps. SelCommonData adds
 * controller-dependent helpers for the file header and for quoting comment strings.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.SelGenerator;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
	public partial class Project : IDisposable
	{
		//-----------------------------------------------------------------------------------
		//面詰まりやノズル交換を含まない、主要な作業を生成する関数群のひとまとめ
		private partial class SelDataFuncSoldering : SelDataFuncBase
		{
			///<summary>
			///初期位置動作、消耗品交換用位置動作指令動作を除く各サブプログラムの原位置プログラム生成クラス
			///</summary>
			private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase
			{
				///<summary>
				///コテ先下降位置への移動サブルーチンを生成する
				///</summary>
				private void CreateSubroutineIronTipDown(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// The Effective flag of this timeout setting is tested twice, once to start
					// the timer and once to add the timeout exit, so the two blocks must stay
					// consistent.
					var timeoutSignalOn = m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOn;
					var ironTipDownUp = m_project.SolderingSpecification.Method.IronTipDownUp;

					stepList.Add(new StepData());
					stepList.AddRange(StepData.MakeLineComment("Iron tip down", true));
					// BGSR opens subroutine IronTipDown (97), and the EDSR at the end closes it;
					// every step added in between forms the subroutine body.
					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.IronTipDown, string.Empty));

					// 下降指令入力待ち
					if (timeoutSignalOn.Effective)
					{
						// Starts the monitoring timer on the UnderTimeoutMonitoring flag;
						// Period.Value throws if Period is null while the timeout is marked
						// effective.
						stepList.Add(StepData.MakeBTPN(specifiedNumber.LocalFlag.UnderTimeoutMonitoring, timeoutSignalOn.Period.Value, string.Empty));
					}
					// DWEQ compares FixedToZero with the literal 0, so the loop condition stays
					// true and only the LEAV steps inside it end the wait.
					stepList.Add(StepData.MakeDWEQ(null, false, null, Direct.Direct, specifiedNumber.LocalInt.FixedToZero, Direct.Direct, 0, Direct.Direct, null, string.Empty));
					if (m_cycleTime != null)
					{
						// When m_cycleTime is set, the fixed port 7001 replaces the configured
						// down command input; the up subroutine uses 7000 instead.
						stepList.Add(StepData.MakeLEAV(null, false, 7001, Direct.Direct, null, string.Empty));
					}
					else
					{
						// The second argument is false here and true in the up subroutine on the
						// same inport, so the up subroutine waits for the opposite state of the
						// down command.
						stepList.Add(StepData.MakeLEAV(null, false, ironTipDownUp.DownCommandSignalInportNumber, Direct.Direct, null, string.Empty));
					}
					// Error checking is emitted only when at least one error monitoring entry
					// exists; the EXSR calls CheckErrorSignal, and the following LEAV ends the
					// wait on DetectSolderingUnitError.
					if (m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo.Count > 0)
					{
						stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.CheckErrorSignal, string.Empty));
						stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.DetectSolderingUnitError, Direct.Direct, null, string.Empty));
					}
					if (timeoutSignalOn.Effective)
					{
						// Ties DetectTimeoutError to the UnderTimeoutMonitoring flag, and the
						// following LEAV ends the wait on it; this pair appears only when the BTPN
						// above was emitted.
						stepList.Add(StepData.MakeBTON(null, true, specifiedNumber.LocalFlag.UnderTimeoutMonitoring, Direct.Direct, specifiedNumber.LocalFlag.DetectTimeoutError, Direct.Direct, null, Direct.Direct, null, string.Empty));
						stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.DetectTimeoutError, Direct.Direct, null, string.Empty));
					}
					// Closes the wait loop opened by DWEQ; any new exit condition has to be
					// inserted before this step to stay inside the loop.
					stepList.Add(StepData.MakeEDDO(string.Empty));

					// 下降動作
					CreateProgramNoErrorProcessStart(stepList, positionList, movingPathList);
					// A lifted comparison with a null value is false, so a null wait time emits
					// nothing, and .Value runs only when the value exists and is positive.
					if (ironTipDownUp.DownCommandSignalBeforeDownMovementWaitTime > 0d)
					{
						stepList.Add(StepData.MakeTIMW(ironTipDownUp.DownCommandSignalBeforeDownMovementWaitTime.Value, string.Empty));
					}
					// The up-complete output is cleared before the move and the down-complete
					// output is set after it. The up subroutine does the reverse, so after each
					// move only the output for the current position is on.
					if (ironTipDownUp.UpMovementCompletionSignalOutput)
					{
						// UpMovementCompletionSignalOutportNumber must be non-null whenever
						// UpMovementCompletionSignalOutput is true, otherwise .Value throws
						// InvalidOperationException.
						stepList.Add(StepData.MakeBTOF(ironTipDownUp.UpMovementCompletionSignalOutportNumber.Value, string.Empty));
					}
					// The move is indirect: the target position number is read at run time from
					// local integer IronTipDownPositionNumber (1093), so the calling program must
					// store it there before calling this subroutine.
					stepList.Add(StepData.MakeMOVL(null, false, null, Indirect.Indirect, specifiedNumber.LocalInt.IronTipDownPositionNumber, Direct.Direct, null, string.Empty));
					if (ironTipDownUp.DownMovementCompletionSignalOutput)
					{
						stepList.Add(StepData.MakeBTON(ironTipDownUp.DownMovementCompletionSignalOutportNumber.Value, string.Empty));
					}
					CreateProgramNoErrorProcessEnd(stepList, positionList, movingPathList);

					stepList.Add(StepData.MakeEDSR(string.Empty));
				}

				///<summary>
				///コテ先上昇位置への移動サブルーチンを生成する
				///</summary>
				private void CreateSubroutineIronTipUp(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// Mirrors the down subroutine but uses the IronTipDownSignalOff timeout,
					// subroutine IronTipUp (98) and position variable IronTipUpPositionNumber.
					var timeoutSignalOff = m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOff;
					var ironTipDownUp = m_project.SolderingSpecification.Method.IronTipDownUp;

					stepList.Add(new StepData());
					stepList.AddRange(StepData.MakeLineComment("Iron tip up", true));
					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.IronTipUp, string.Empty));

					// 下降指令解除待ち
					if (timeoutSignalOff.Effective)
					{
						stepList.Add(StepData.MakeBTPN(specifiedNumber.LocalFlag.UnderTimeoutMonitoring, timeoutSignalOff.Period.Value, string.Empty));
					}
					stepList.Add(StepData.MakeDWEQ(null, false, null, Direct.Direct, specifiedNumber.LocalInt.FixedToZero, Direct.Direct, 0, Direct.Direct, null, string.Empty));
					if (m_cycleTime != null)
					{
						// With m_cycleTime set, the wait uses fixed port 7000 with the second
						// argument true, instead of the configured inport.
						stepList.Add(StepData.MakeLEAV(null, true, 7000, Direct.Direct, null, string.Empty));
					}
					else
					{
						stepList.Add(StepData.MakeLEAV(null, true, ironTipDownUp.DownCommandSignalInportNumber, Direct.Direct, null, string.Empty));
					}
					if (m_project.SolderingSpecification.ErrorMonitoring.ErrorMonitoringInfo.Count > 0)
					{
						stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.CheckErrorSignal, string.Empty));
						stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.DetectSolderingUnitError, Direct.Direct, null, string.Empty));
					}
					if (timeoutSignalOff.Effective)
					{
						stepList.Add(StepData.MakeBTON(null, true, specifiedNumber.LocalFlag.UnderTimeoutMonitoring, Direct.Direct, specifiedNumber.LocalFlag.DetectTimeoutError, Direct.Direct, null, Direct.Direct, null, string.Empty));
						stepList.Add(StepData.MakeLEAV(null, false, specifiedNumber.LocalFlag.DetectTimeoutError, Direct.Direct, null, string.Empty));
					}
					stepList.Add(StepData.MakeEDDO(string.Empty));

					// 上昇動作
					CreateProgramNoErrorProcessStart(stepList, positionList, movingPathList);
					// Uses its own pre-move wait time, the one before the up movement, with the
					// same null and zero handling as the down subroutine.
					if (ironTipDownUp.DownCommandSignalBeforeUpMovementWaitTime > 0d)
					{
						stepList.Add(StepData.MakeTIMW(ironTipDownUp.DownCommandSignalBeforeUpMovementWaitTime.Value, string.Empty));
					}
					// The down-complete output is cleared before rising and the up-complete output
					// is set after the move, which reverses the order used in the down subroutine.
					if (ironTipDownUp.DownMovementCompletionSignalOutput)
					{
						stepList.Add(StepData.MakeBTOF(ironTipDownUp.DownMovementCompletionSignalOutportNumber.Value, string.Empty));
					}
					stepList.Add(StepData.MakeMOVL(null, false, null, Indirect.Indirect, specifiedNumber.LocalInt.IronTipUpPositionNumber, Direct.Direct, null, string.Empty));
					if (ironTipDownUp.UpMovementCompletionSignalOutput)
					{
						stepList.Add(StepData.MakeBTON(ironTipDownUp.UpMovementCompletionSignalOutportNumber.Value, string.Empty));
					}
					CreateProgramNoErrorProcessEnd(stepList, positionList, movingPathList);

					stepList.Add(StepData.MakeEDSR(string.Empty));
				}

				/// <summary>
				/// Collects the soldering-specific numbering tables; each table replaces the
				/// matching base-class table so that shared generator code and soldering code see
				/// the same numbers.
				/// </summary>
				private class SpecifiedNumberSoldering : SpecifiedNumberBase
				{
					///<summary>
					//移動位置指定番号
					///</summary>
					public PositionOffsetSoldering PositionOffset = new PositionOffsetSoldering();

					///<summary>
					//整数型ローカル変数番号
					///</summary>
					public LocalIntSoldering LocalInt = new LocalIntSoldering();

					///<summary>
					//実数型ローカル変数番号
					///</summary>
					public LocalRealSoldering LocalReal = new LocalRealSoldering();

					///<summary>
					//フラグ型ローカル変数番号
					///</summary>
					public LocalFlagSoldering LocalFlag = new LocalFlagSoldering();

					///<summary>
					//サブルーチン番号
					///</summary>
					public SubroutineSoldering Subroutine = new SubroutineSoldering();

					/// <summary>
					/// Field initializers run before this body, so the derived tables already exist
					/// here; assigning them to the base members makes both references point to the
					/// same objects.
					/// </summary>
					public SpecifiedNumberSoldering()
					{
						base.PositionOffset = PositionOffset;
						base.LocalInt = LocalInt;
						base.LocalReal = LocalReal;
						base.LocalFlag = LocalFlag;
						base.Subroutine = Subroutine;
					}

					///<summary>
					//移動位置指定番号
					///</summary>
					public class PositionOffsetSoldering : PositionOffsetBase
					{
						///<summary>
						///避退移動トップに対するオフセット
						///</summary>
						public int EvacuationTop { get; private set; }

						///<summary>
						///退避移動に対するオフセット
						///</summary>
						public int Retraction { get; private set; }

						///<summary>
						///プログラム途中で終了したプログラムのやり直し移動に対するオフセット
						///</summary>
						public int Restart { get; private set; }

						///<summary>
						///コテ先クリーニングトップに対するオフセット
						///</summary>
						public IronTipCleaning Cleaning;

						///<summary>
						///コンストラクタ
						///</summary>
						public PositionOffsetSoldering()
						{
							// Offsets are handed out in declaration order: Top 0, WorkHome 1,
							// CommonArchStartTrigger 2, CommonArchEndTrigger 3, CommonArchTop 4,
							// EvacuationTop 5, Retraction 6, Restart 7. Inserting an entry shifts
							// every later offset.
							int i = 0;
							Top = i++;
							WorkHome = i++;
							CommonArchStartTrigger = i++;
							CommonArchEndTrigger = i++;
							CommonArchTop = i++;
							EvacuationTop = i++;
							Retraction = i++;
							Restart = i++;
							// Cleaning begins at offset 8 and reserves 16 consecutive offsets, 8
							// to 23, before the counter moves on.
							Cleaning = new IronTipCleaning(i); i += 16;
							// Count becomes 24, the total number of offsets including the cleaning
							// block.
							Count = i;
						}

						///<summary>
						///コテ先クリーニングトップに対するオフセット保持クラス
						///</summary>
						public class IronTipCleaning
						{
							private int m_topPositionNumber;

							/// <summary>
							/// Returns the block start plus index without a bounds check, so with
							/// the block at 8, index 3 gives offset 11, and only indexes 0 to 15
							/// stay inside the reserved block.
							/// </summary>
							public int this[int index]
							{
								get
								{
									return m_topPositionNumber + index;
								}
							}

							public IronTipCleaning(int topPositionNumber)
							{
								m_topPositionNumber = topPositionNumber;
							}
						}
					}

					///<summary>
					//整数型ローカル変数番号
					///</summary>
					public class LocalIntSoldering : LocalIntBase
					{
						///<summary>
						///計算や判定に一時的に使用する変数
						///</summary>
						public int Temp { get; private set; }

						///<summary>
						///不定回繰り返し制御の、繰り返しの回数を保持するローカル変数
						///-2147483648～2147483647
						///</summary>
						public int LocalLoopCounter { get; private set; }

						///<summary>
						///プログラム起動時のプログラム番号
						///</summary>
						public int ProgramStartSignalPortNumber { get; private set; }

						///<summary>
						///パターンを保持しておく変数
						///</summary>
						public int ProgramSelectionSignalPattern { get; private set; }

						///<summary>
						///ハンダ付け処理プログラムで使用する移動位置
						///</summary>
						public int IronTipDownPositionNumber { get; private set;}

						///<summary>
						///ハンダ付け処理プログラムで使用する移動位置
						///</summary>
						public int IronTipUpPositionNumber { get; private set;}

						///<summary>
						///ライン付けハンダ付け処理プログラムで使用する移動位置
						///</summary>
						public int LineSolderingFirstPassingPointPositionNumber { get; private set;}

						///<summary>
						///ライン付けハンダ付け処理プログラムで使用する移動位置
						///</summary>
						public int LineSolderingLastPassingPointPositionNumber { get; private set;}

						///<summary>
						///コンストラクタ
						///</summary>
						public LocalIntSoldering()
						{
							// These are fixed controller variable numbers from 1088 to 1096;
							// number 1097 is not assigned in this constructor.
							BackupValueNumber99							= 1088;
							Temp										= 1089;
							LocalLoopCounter							= 1090;
							ProgramStartSignalPortNumber				= 1091;
							ProgramSelectionSignalPattern				= 1092;
							IronTipDownPositionNumber					= 1093;
							IronTipUpPositionNumber						= 1094;
							LineSolderingFirstPassingPointPositionNumber= 1095;
							LineSolderingLastPassingPointPositionNumber	= 1096;
							CycleCounter								= 1098;
							// FixedToZero takes the base default cycle count variable number. The
							// wait loops above compare it with 0, so that variable must read 0 for
							// the loops to keep running until a LEAV exits.
							FixedToZero									= DefaultCycleCountVariableNumber;
						}
					}

					///<summary>
					//実数型ローカル変数番号
					///</summary>
					public class LocalRealSoldering : LocalRealBase
					{
						///<summary>
						///計算や判定に一時的に使用する変数
						///</summary>
						public int Temp { get; private set; }

						///<summary>
						///コンストラクタ
						///</summary>
						public LocalRealSoldering()
						{
							// The real-type temporary uses the single fixed variable number 1199.
							Temp											= 1199;
						}
					}

					///<summary>
					//フラグ型ローカル変数番号
					///</summary>
					public class LocalFlagSoldering : LocalFlagBase
					{
						///<summary>
						///コマンドパスから原点復帰待ち状態の検出
						///これ以外の状態で原点復帰指示が発生した場合もOFF
						///TRUE 検出あり
						///FALSE 検出なし
						///</summary>
						public int BeforeTriggerDetect { get; private set; }

						///<summary>
						///原点復帰待ち状態の後にトリガの状態を検出したか
						///TRUE 検出あり
						///FALSE 検出なし
						///</summary>
						public int AfterTriggerDetect { get; private set; }

						///<summary>
						///原点復帰完了後のやり直し動作指令の有無
						///TRUE 指令あり
						///FALSE 指令なし
						///</summary>
						public int RequestRestartMove { get; private set; }

						///<summary>
						///本手順ループ中でのやり直し指示を発行しないこと表示
						///処理中状態当たり判定
						///TRUE 避退実行中
						///FALSE リトライ対象
						///</summary>
						public int LocalLoopControl { get; private set; }

						///<summary>
						///プログラム選択パターンチェックを終えたこと表示
						///TRUE チェック完了
						///FALSE 詳細設定ファイル入力展開数と等しい場合はプログラム選択パターンチェックを飛ばして起動
						///</summary>
						public int OutputProgramSelectionSignal { get; private set; }

						///<summary>
						///作業位置に原位置復帰するか判定する情報
						///TRUE 判定する
						///FALSE 判定しない
						///</summary>
						public int CompleteWorkHomeMove { get; private set; }

						///<summary>
						///PIOタイムオーバーエラー検出待機中のフラグ。
						///TRUE 監視待ち中
						///FALSE その他の動作中
						///</summary>
						public int UnderTimeoutMonitoring { get; private set; }

						///<summary>
						///PIOタイムオーバーエラーを検出したことを示すフラグ
						///TRUE エラー検出
						///FALSE エラー非検出
						///</summary>
						public int DetectTimeoutError { get; private set; }

						///<summary>
						///ソルダリングユニットで発生したエラーを検出したことを示すフラグ
						///TRUE エラー検出
						///FALSE エラー非検出
						///</summary>
						public int DetectSolderingUnitError { get; private set; }

						///<summary>
						///コンストラクタ
						///</summary>
						public LocalFlagSoldering()
						{
							// Flag numbers run from 990 to 999, and 996 is not assigned here.
							// UnderTimeoutMonitoring, DetectTimeoutError and
							// DetectSolderingUnitError are the flags used by the iron tip wait
							// loops.
							BeforeTriggerDetect		= 990;
							AfterTriggerDetect		= 991;
							RequestRestartMove		= 992;
							LocalLoopControl		= 993;
							OutputProgramSelectionSignal	= 994;
							CompleteWorkHomeMove	= 995;
							UnderTimeoutMonitoring	= 997;
							DetectTimeoutError		= 998;
							DetectSolderingUnitError	= 999;
						}
					}

					///<summary>
					//サブルーチン番号
					///</summary>
					public class SubroutineSoldering : SubroutineBase
					{
						///<summary>
						///コテ先クリーニング位置への移動
						///</summary>
						///<remarks>
						///サブルーチン番号増やし確認状況：未試行
						///</remarks>
						public IronTipCleaning Cleaning;

						///<summary>
						///点付けハンダ付け処理プログラム(点付けハンダ付け処理動作で使用)
						///</summary>
						public int PointSoldering { get; private set; } //0x59

						///<summary>
						///ライン付けハンダ付け処理プログラム(ライン付けハンダ付け処理動作で使用)
						///</summary>
						public int LineSoldering { get; private set; } //0x5a

						///<summary>
						///プログラムスタート(ソルダリング処理動作で使用)
						///</summary>
						public int SolderingProgramStart { get; private set; } //0x5b

						///<summary>
						///プログラム終了待ち(ソルダリング処理動作で使用)
						///</summary>
						public int WaitForSolderingProgramEnd { get; private set; } //0x5c

						///<summary>
						///ライン付けハンダ付け移動動作開始指令発出と指令入力取り込み待ち(ライン付けハンダ付け処理動作で使用)
						///</summary>
						public int WaitForLineSolderingMovementStartCommand { get; private set; } // 0x5d

						///<summary>
						///PLCへのリセット指令出力ON⇒OFF⇒ON
						///</summary>
						public int OutputResetSignalOnPulse { get; private set; } // 0x5e

						///<summary>
						///エラー監視
						///</summary>
						public int CheckErrorSignal { get; private set; } // 0x5f

						///<summary>
						///エラー検出後の処理
						///</summary>
						public int OperationAfterErrorDetection { get; private set; } // 0x60

						///<summary>
						///コテ先下降位置への移動
						///</summary>
						public int IronTipDown { get; private set; }

						///<summary>
						///コテ先上昇位置への移動
						///</summary>
						public int IronTipUp { get; private set; }

						///<summary>
						///コンストラクタ
						///</summary>
						public SubroutineSoldering()
						{
							// Cleaning subroutines start at 73, and PointSoldering takes 89, which
							// leaves room for indexes 0 to 15 (73 to 88) without overlap.
							Cleaning						=	new IronTipCleaning(73);
							PointSoldering					= 89; //0x59
							LineSoldering					= 90; //0x5a
							SolderingProgramStart			= 91; //0x5b
							WaitForSolderingProgramEnd		= 92; //0x5c
							WaitForLineSolderingMovementStartCommand = 93; // 0x5d
							OutputResetSignalOnPulse		= 94; // 0x5e
							CheckErrorSignal				= 95; // 0x5f
							OperationAfterErrorDetection	= 96; // 0x60
							// IronTipDown and IronTipUp are the numbers that the BGSR steps of the
							// two generator methods above write into their subroutines.
							IronTipDown						= 97;
							IronTipUp						= 98;
							// WorkHomeReturn keeps the base class default subroutine number
							// instead of a soldering-specific one.
							WorkHomeReturn					= DefaultWorkHomeSubroutineNumber;
						}

						///<summary>
						///コテ先クリーニング位置への移動
						///</summary>
						///<remarks>
						///サブルーチン番号増やし確認状況：未試行
						///</remarks>
						public class IronTipCleaning
						{
							private int m_topSubroutineNumber;

							/// <summary>
							/// Adds index to the top subroutine number, so index 2 gives subroutine
							/// 75; there is no range check.
							/// </summary>
							public int this[int index]
							{
								get
								{
									return m_topSubroutineNumber + index;
								}
							}

							public IronTipCleaning(int topSubroutineNumber)
							{
								m_topSubroutineNumber = topSubroutineNumber;
							}
						}
					}
				}
			}
		}

		//-----------------------------------------------------------------------------------
		//Attr を初期化する。
		private static class Attribute
		{
			// ポジション番号トップ
			public static IntAttribute PositionNumberTop	= new IntAttribute(1, int.MaxValue, 1, false);
		}

		public class SelCommonData
		{
			///<summary>
			///指定されているコントローラ種別がファイルヘッダーに対応しているか判定
			///</summary>
			public static bool IsSupportCommonFileHeader(long codeTypeController)
			{
				// Delegates to the footer test, so the header, footer and comment quoting
				// decisions all depend on the same controller code and change together.
				return IsSupportFileFooter(codeTypeController);
			}

			///<summary>
			///指定されているコントローラ種別がファイルフッターに対応しているか判定
			///</summary>
			public static bool IsSupportFileFooter(long codeTypeController)
			{
				// Only controller code 220 is supported; every other value, including 0 and
				// negatives, returns false.
				bool isSupport = codeTypeController == 220;

				return isSupport;
			}

			///<summary>
			///指定されているコントローラ種別がコメント文字列をダブルクォーテーションで囲むか判定
			///</summary>
			public static bool IsEncloseCommentStringInDoubleQuotes(long codeTypeController)
			{
				// Quoting is tied to the footer test, so comments are quoted only for controller
				// code 220.
				return IsSupportFileFooter(codeTypeController);
			}

			///<summary>
			///文字列をダブルクォーテーションで囲む
			///</summary>
			public static string EncloseStringInDoubleQuotes(string str)
			{
				// Each inner quote is doubled before the string is wrapped, so ab"c becomes
				// "ab""c"; a null str throws NullReferenceException.
				return "\"" + str.Replace("\"", "\"\"") + "\"";
			}

			///<summary>
			///共通のファイルヘッダーを設定する
			///</summary>
			public static void SetCommonFileHeader(List<string> stringList, long codeTypeControler)
			{
				// Uses local time, so the stamp follows the machine's time zone setting.
				System.DateTime now = System.DateTime.Now;
				// Zero-pads to a fixed year/month/day hour:minute:second layout, so single-digit
				// months and times still produce two digits.
				string dateTimeString = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
								now.Year,
								now.Month,
								now.Day,
								now.Hour,
								now.Minute,
								now.Second
								);

				stringList.Add(string.Format(";DSF={0}", dateTimeString/* データ作成日付／編集日時*/ ));
				// Writes the controller code as eight uppercase hex digits, so 220 becomes
				// 000000DC.
				stringList.Add(string.Format(";CTL={0:X8}", codeTypeControler));
				// These header keys are written with fixed literal values and do not depend on the
				// arguments.
				stringList.Add(";VMA=00000000");
				stringList.Add(";DMA=0000/00/00 00:00:00");
				stringList.Add(";SNM=");
				stringList.Add(";VPC=00000002");
				stringList.Add(";DPC=0000/00/00");

				// Takes the file version of the running generator assembly and appends it to the
				// comment line after "V".
				System.Diagnostics.FileVersionInfo info = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
				stringList.Add(";CMNT=SEL program generator V"
								+ info.FileVersion/* バージョン */
								);
			}
		}
	}
}
