/*
 * Generates the screw-tightening part of a SEL program and fixes the numbering that part relies
 * on. SpecifiedNumberScrewTightening and its nested tables assign fixed numbers to positions, to
 * integer, real and flag variables, and to subroutines. They publish the same instances through
 * the base-class members, so generic code and screw-tightening code see the same numbers.
 * CreateSubroutineProgramEndResumeTriggerWait appends the steps of one subroutine to a shared step
 * list. It takes the input to wait on from the project's error settings or, while a cycle time is
 * measured, from fixed numbers. SelDataFuncBase holds the project and cycle time for its derived
 * generators and supplies helpers that turn start, pass and end coordinates into MovingPath lists
 * coloured and sized from the project's ActionList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
	partial class Project
	{
		/// <summary>イメージデータ(螺子締め)</summary>
		private partial class SelDataFuncScrewTightening : SelDataFuncBase
		{
			#region 螺子締めサブプログラム

			/// <summary>螺子締めサブプログラム</summary>
			private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
			{
				#region 処理終了・再開トリガ待ちサブルーチン

				/// <summary>処理終了・再開トリガ待ちサブルーチンを生成します。</summary>
				/// <param name="stepList">ステップのリスト</param>
				/// <param name="positionList">位置データのリスト</param>
				/// <param name="movingPathList">移動経路のリスト</param>
				protected void CreateSubroutineProgramEndResumeTriggerWait(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList)
				{
					// A default StepData and the comment lines go before the opener made by
					// MakeBGSR. Everything appended after that opener, up to the MakeEDSR step at
					// the end, forms the subroutine body. positionList and movingPathList are not
					// touched by this method.
					stepList.Add(new StepData());
					stepList.AddRange(StepData.MakeLineComment("Wait for program end/resumre trigger", true));
					// The subroutine number comes from specifiedNumber's subroutine table;
					// SubroutineScrewTightening assigns 96 to ProgramEndResumeTriggerWait.
					stepList.Add(StepData.MakeBGSR(specifiedNumber.Subroutine.ProgramEndResumeTriggerWait, string.Empty));

					// エラー検知信号の出力
					if (m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.Output)
					{
						// The error-detection output is switched on before the wait and switched
						// off after it, under the same Output check. It therefore stays on for as
						// long as the subroutine waits for the trigger.
						stepList.Add(StepData.MakeBTON(m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.OutputPortNumber.Value, string.Empty));
					}

					// The configured input port is read before the branch, so its Value is
					// evaluated even in cycle-time mode, where the fixed numbers below are used
					// instead.
					int inportNumber = m_project.ScrewTighteningSpecification.Error.ProgramEndResumeTriggerSignal.InputPortNumber.Value;
					// A non-null m_cycleTime means a cycle time is being measured, and the
					// configured port is replaced by fixed numbers. Every off-wait made by
					// MakeWTOF uses 7000 and every on-wait made by MakeWTON uses 7001. Each signal
					// level gets the same sequence of waits as in the else branch.
					if (m_cycleTime != null)
					{
						// サイクルタイム計測時は固定の入力で待つ
						switch (m_project.ScrewTighteningSpecification.Error.ProgramEndResumeTriggerSignal.SignalLevel)
						{
							// A level setting adds one wait step. An edge setting adds two: first
							// the opposite state, then the target state, so the edge counts only
							// after the input has passed through the other state.
							case SignalLevel.InportOffLevel:
								stepList.Add(StepData.MakeWTOF(7000, string.Empty));
								break;
							case SignalLevel.InportOnLevel:
								stepList.Add(StepData.MakeWTON(7001, string.Empty));
								break;
							case SignalLevel.InportOffEdge:
								stepList.Add(StepData.MakeWTON(7001, string.Empty));
								stepList.Add(StepData.MakeWTOF(7000, string.Empty));
								break;
							case SignalLevel.InportOnEdge:
								stepList.Add(StepData.MakeWTOF(7000, string.Empty));
								stepList.Add(StepData.MakeWTON(7001, string.Empty));
								break;
						}
					}
					else
					{
						// In normal mode every wait uses the configured input port. Example: with
						// SignalLevel.InportOnEdge and port 12, the steps are MakeWTOF(12) then
						// MakeWTON(12), so the input must be off before its change to on counts. A
						// SignalLevel not listed in the switch adds no wait step, and the
						// subroutine then only switches the error output on and off.
						switch (m_project.ScrewTighteningSpecification.Error.ProgramEndResumeTriggerSignal.SignalLevel)
						{
							case SignalLevel.InportOffLevel:
								stepList.Add(StepData.MakeWTOF(inportNumber, string.Empty));
								break;
							case SignalLevel.InportOnLevel:
								stepList.Add(StepData.MakeWTON(inportNumber, string.Empty));
								break;
							// OffEdge waits for on first and then for off; the order of these two
							// steps is what makes it a falling edge rather than a level.
							case SignalLevel.InportOffEdge:
								stepList.Add(StepData.MakeWTON(inportNumber, string.Empty));
								stepList.Add(StepData.MakeWTOF(inportNumber, string.Empty));
								break;
							case SignalLevel.InportOnEdge:
								stepList.Add(StepData.MakeWTOF(inportNumber, string.Empty));
								stepList.Add(StepData.MakeWTON(inportNumber, string.Empty));
								break;
						}
					}

					// エラー検知信号の解除
					if (m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.Output)
					{
						// Mirrors the switch-on above under the same condition, so the two output
						// steps always come as a pair.
						stepList.Add(StepData.MakeBTOF(m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.OutputPortNumber.Value, string.Empty));
					}
					// Closes the subroutine opened by the MakeBGSR step; every step added between
					// them belongs to the ProgramEndResumeTriggerWait subroutine.
					stepList.Add(StepData.MakeEDSR(string.Empty));
				}

				#endregion

				#region プロジェクトの指定番号

				/// <summary>プロジェクトの指定番号</summary>
				private class SpecifiedNumberScrewTightening : SpecifiedNumberBase
				{
					#region フィールド・プロパティ・コンストラクタ

					/// <summary>ポジション</summary>
					public PositionOffsetScrewTightening PositionOffset = new PositionOffsetScrewTightening();

					/// <summary>整数ローカル変数</summary>
					public LocalIntScrewTightening LocalInt = new LocalIntScrewTightening();

					/// <summary>実数ローカル変数</summary>
					public LocalRealScrewTightening LocalReal = new LocalRealScrewTightening();

					/// <summary>フラグローカル変数</summary>
					public LocalFlagScrewTightening LocalFlag = new LocalFlagScrewTightening();

					/// <summary>サブルーチン</summary>
					public SubroutineScrewTightening Subroutine = new SubroutineScrewTightening();

					/// <summary>コンストラクタ</summary>
					public SpecifiedNumberScrewTightening()
					{
						// Copying each instance into the base member of the same name lets code
						// holding a SpecifiedNumberBase and code holding this type read the same
						// numbers. Without these assignments the base members would keep whatever
						// the base constructor set.
						base.PositionOffset = PositionOffset;
						base.LocalInt = LocalInt;
						base.LocalReal = LocalReal;
						base.LocalFlag = LocalFlag;
						base.Subroutine = Subroutine;
					}

					#endregion

					#region ポジション

					/// <summary>ポジション</summary>
					public class PositionOffsetScrewTightening : PositionOffsetBase
					{
						#region プロパティ

						/// <summary>退避上昇位置</summary>
						public int EvacuationTop { get; private set; }
						/// <summary>後退位置</summary>
						public int Retraction { get; private set; }
						/// <summary>リスタート待機</summary>
						public int Restart { get; private set; }
						/// <summary>再試行待機</summary>
						public int Retry { get; private set; }
						/// <summary>フィーダーポイント</summary>
						public List<ScrewTighteningBypassMovePosition> FeederPoint = new List<ScrewTighteningBypassMovePosition>();
						/// <summary>螺子廃棄ポイント</summary>
						public List<ScrewTighteningBypassMovePosition> DiscardScrewPoint = new List<ScrewTighteningBypassMovePosition>();
						/// <summary>条件別の後退位置</summary>
						public List<ScrewTighteningConditionRetraction> ConditionRetraction = new List<ScrewTighteningConditionRetraction>();

						#endregion

						#region コンストラクタ

						/// <summary>コンストラクタ</summary>
						public PositionOffsetScrewTightening()
							: base()
						{
							// Position numbers are handed out consecutively from 0, so each
							// depends on every assignment before it: Top 0, WorkHome 1,
							// CommonArchStartTrigger 2, CommonArchEndTrigger 3, CommonArchTop 4,
							// EvacuationTop 5, Retraction 6, Restart 7, Retry 8. Inserting or
							// reordering a line shifts all later numbers.
							int id = 0;

							#region アーム移動

							// アーム
							Top = id++;
							WorkHome = id++;

							// 共通
							CommonArchStartTrigger = id++;
							CommonArchEndTrigger = id++;
							CommonArchTop = id++;

							#endregion

							#region 作業

							// 退避上昇位置
							EvacuationTop = id++;

							// 後退位置
							Retraction = id++;

							// リスタート待機
							Restart = id++;

							// 再試行待機
							Retry = id++;

							#endregion

							#region 移動経路関連

							// The four feeder blocks of 12 start at 9, 21, 33 and 45, leaving id
							// at 57. The four discard-screw blocks then start at 57, 69, 81 and
							// 93, leaving id at 105.
							for (int i = 0; i < 4; i++)
							{
								FeederPoint.Add(new ScrewTighteningBypassMovePosition(id));
								// Advancing id by the block's Count keeps blocks contiguous and
								// non-overlapping, so Count must equal the number of offsets the
								// block exposes.
								id += FeederPoint[i].Count();
							}
							for (int i = 0; i < 4; i++)
							{
								DiscardScrewPoint.Add(new ScrewTighteningBypassMovePosition(id));
								id += DiscardScrewPoint[i].Count();
							}
							// The sixteen condition retraction pairs start at 105, 107 and so on
							// up to 135, leaving id at 137.
							for (int i = 0; i < 16; i++)
							{
								ConditionRetraction.Add(new ScrewTighteningConditionRetraction(id));
								id += ConditionRetraction[i].Count();
							}

							#endregion

							// Count is the total of position numbers used, 137 with the loop sizes
							// above; the highest number handed out is Count - 1, that is 136.
							Count = id;
						}

						#endregion

						#region 移動経路関連のポジション

						/// <summary>移動経路関連のポジション</summary>
						public class ScrewTighteningBypassMovePosition
						{
							#region フィールド・プロパティ

							/// <summary>
							/// First position number of this block; every property below adds a
							/// fixed offset to it.
							/// </summary>
							private int m_topOffset;
							/// <summary>
							/// Offsets 0 to 11 follow the order of the BypassPosition enum, so each
							/// property's offset equals its enum value. Example: for the block
							/// starting at 21, ViaPointBeforeArchStartTrigger is 21, WorkPosition
							/// is 28 and ViaPointAfter is 32.
							/// </summary>
							public int ViaPointBeforeArchStartTrigger
							{
								get
								{
									return m_topOffset;
								}
							}
							public int ViaPointBeforeArchEndTrigger
							{
								get
								{
									return m_topOffset + 1;
								}
							}
							public int ViaPointBeforeArchTop
							{
								get
								{
									return m_topOffset + 2;
								}
							}
							public int ViaPointBefore
							{
								get
								{
									return m_topOffset + 3;
								}
							}
							public int WorkPositionArchStartTrigger
							{
								get
								{
									return m_topOffset + 4;
								}
							}
							public int WorkPositionArchEndTrigger
							{
								get
								{
									return m_topOffset + 5;
								}
							}
							public int WorkPositionArchTop
							{
								get
								{
									return m_topOffset + 6;
								}
							}
							public int WorkPosition
							{
								get
								{
									return m_topOffset + 7;
								}
							}
							public int ViaPointAfterArchStartTrigger
							{
								get
								{
									return m_topOffset + 8;
								}
							}
							public int ViaPointAfterArchEndTrigger
							{
								get
								{
									return m_topOffset + 9;
								}
							}
							public int ViaPointAfterArchTop
							{
								get
								{
									return m_topOffset + 10;
								}
							}
							public int ViaPointAfter
							{
								get
								{
									return m_topOffset + 11;
								}
							}

							#endregion

							#region コンストラクタ

							/// <summary>
							/// The caller supplies the first number; PositionOffsetScrewTightening
							/// passes its running id, so no two blocks start at the same number.
							/// </summary>
							public ScrewTighteningBypassMovePosition(int topOffset)
							{
								m_topOffset = topOffset;
							}

							#endregion

							#region メソッド

							/// <summary>ポジションの登録数</summary>
							public int Count()
							{
								// Twelve matches BypassPosition.Max and the offsets 0 to 11 used
								// by the properties. The PositionOffsetScrewTightening constructor
								// relies on this value to place the next block.
								return 12;
							}

							#endregion

							#region 移動経路のポジションパターン番号

							/// <summary>
							/// 移動経路のポジションパターン番号
							/// </summary>
							public enum BypassPosition
							{
								/// <summary>経由点前上昇開始点</summary>
								ViaPointBeforeArchStartTrigger,
								/// <summary>経由点前上昇終了点</summary>
								ViaPointBeforeArchEndTrigger,
								/// <summary>経由点前上昇上死点</summary>
								ViaPointBeforeArchTop,
								/// <summary>経由点前</summary>
								ViaPointBefore,
								/// <summary>作業点上昇開始点</summary>
								WorkPositionArchStartTrigger,
								/// <summary>作業点上昇終了点</summary>
								WorkPositionArchEndTrigger,
								/// <summary>作業点上昇上死点</summary>
								WorkPositionArchTop,
								/// <summary>作業点</summary>
								WorkPosition,
								/// <summary>経由点後上昇開始点</summary>
								ViaPointAfterArchStartTrigger,
								/// <summary>経由点後上昇終了点</summary>
								ViaPointAfterArchEndTrigger,
								/// <summary>経由点後上昇上死点</summary>
								ViaPointAfterArchTop,
								/// <summary>経由点後</summary>
								ViaPointAfter,
								/// <summary>ポジション登録数</summary>
								Max,
							}

							#endregion
						}

						#endregion

						#region 条件別の後退位置のポジションパターン

						/// <summary>条件別の後退位置のポジションパターン</summary>
						public class ScrewTighteningConditionRetraction
						{
							#region フィールド・プロパティ

							/// <summary>
							/// First of the two position numbers in this pair: EvacuationTop is
							/// m_topOffset and Retraction is m_topOffset + 1, matching the
							/// ConditionRetraction enum values.
							/// </summary>
							private int m_topOffset;
							public int EvacuationTop
							{
								get
								{
									return m_topOffset;
								}
							}
							public int Retraction
							{
								get
								{
									return m_topOffset + 1;
								}
							}

							#endregion

							#region コンストラクタ

							/// <summary>
							/// Example: the first pair is built with 105, giving EvacuationTop 105
							/// and Retraction 106; the sixteenth is built with 135, giving 135 and
							/// 136.
							/// </summary>
							public ScrewTighteningConditionRetraction(int topOffset)
							{
								m_topOffset = topOffset;
							}

							#endregion

							#region メソッド

							/// <summary>ポジションの登録数</summary>
							public int Count()
							{
								// Two matches ConditionRetraction.Max and the two offsets used by
								// the properties above.
								return 2;
							}

							#endregion

							#region 後退位置のポジションパターン番号

							/// <summary>
							/// 後退位置のポジションパターン番号
							/// </summary>
							public enum ConditionRetraction
							{
								/// <summary>退避上昇位置</summary>
								EvacuationTop,
								/// <summary>後退位置</summary>
								Retraction,
								/// <summary>ポジション登録数</summary>
								Max,
							}

							#endregion
						}

						#endregion
					}

					#endregion

					#region 整数ローカル変数

					/// <summary>整数ローカル変数</summary>
					public class LocalIntScrewTightening : LocalIntBase
					{
						#region プロパティ

						/// <summary>前回締め付け開始ポジション番号</summary>
						public int PrevTighteningStartPositionNumber { get; private set; }
						/// <summary>螺子供給確認信号レベル</summary>
						public int ScrewPresenceSignalLevel { get; private set; }
						/// <summary>条件設定フェーズ（内部変数）</summary>
						public int SetConditionPhase { get; private set; }
						/// <summary>締め付けプッシュ電流制限</summary>
						public int ScrewTighteningPushCurrentLimit { get; private set; }
						/// <summary>締め付けプッシュ速度</summary>
						public int ScrewTighteningPushVelocity { get; private set; }
						/// <summary>緩めプッシュ電流制限</summary>
						public int ScrewLoosenPushCurrentLimit { get; private set; }
						/// <summary>緩めプッシュ速度</summary>
						public int ScrewLoosenPushVelocity { get; private set; }
						/// <summary>駆動プッシュ電流制限</summary>
						public int DrivingPushCurrentLimit { get; private set; }
						/// <summary>駆動プッシュ速度</summary>
						public int DrivingPushVelocity { get; private set; }
						/// <summary>締め付け開始ポジション番号</summary>
						public int TighteningStartPositionNumber { get; private set; }
						/// <summary>締め付け終了ポジション番号</summary>
						public int TighteningEndPositionNumber { get; private set; }
						/// <summary>駆動作業終了ポジション番号</summary>
						public int DrivingEndPositionNumber { get; private set; }
						/// <summary>緩め作業終了ポジション番号</summary>
						public int UnscrewEndPositionNumber { get; private set; }
						/// <summary>螺子浮きリトライ最大回数</summary>
						public int MaxRetryCountScrewFloating { get; private set; }
						/// <summary>締め付け時の回転速度</summary>
						public int ScrewTighteningRotationSpeed { get; private set; }
						/// <summary>緩め時の回転速度</summary>
						public int ScrewLoosenRotationSpeed { get; private set; }
						/// <summary>ビット嵌合時の回転速度</summary>
						public int BitFittingRotationSpeed { get; private set; }
						/// <summary>駆動時の回転速度</summary>
						public int DrivingRotationSpeed { get; private set; }
						/// <summary>搬送時の回転速度</summary>
						public int FeedingRotationSpeed { get; private set; }
						/// <summary>螺子供給確認インポート番号</summary>
						public int ScrewPresenceSignalInportNumber { get; private set; }
						/// <summary>螺子無検知アウトポート番号</summary>
						public int ScrewAbsenceDetectionSignalOutportNumber { get; private set; }
						/// <summary>待機解除インポート番号</summary>
						public int WaitRestartSignalInportNumber { get; private set; }
						/// <summary>待機解除信号レベル</summary>
						public int WaitRestartSignalLevel { get; private set; }
						/// <summary>螺子浮きリトライカウンタ</summary>
						public int ScrewFloatingRetryCounter { get; private set; }

						#endregion

						#region コンストラクタ

						/// <summary>コンストラクタ</summary>
						public LocalIntScrewTightening()
							: base()
						{
							// Each value is the number of an integer variable, not a value stored
							// in it. The base-class members BackupValueNumber99, SimpleArchZ,
							// SimpleArchDestination and CycleCounter are set here alongside this
							// class's own. The numbers run from 1069 to 1098, and 1081 and 1084
							// are not assigned by this constructor.
							PrevTighteningStartPositionNumber = 1069;
							ScrewPresenceSignalLevel = 1070;
							SetConditionPhase = 1071;
							BackupValueNumber99 = 1072;
							ScrewTighteningPushCurrentLimit = 1073;
							ScrewTighteningPushVelocity = 1074;
							ScrewLoosenPushCurrentLimit = 1075;
							ScrewLoosenPushVelocity = 1076;
							DrivingPushCurrentLimit = 1077;
							DrivingPushVelocity = 1078;
							TighteningStartPositionNumber = 1079;
							TighteningEndPositionNumber = 1080;
							DrivingEndPositionNumber = 1082;
							UnscrewEndPositionNumber = 1083;
							MaxRetryCountScrewFloating = 1085;
							ScrewTighteningRotationSpeed = 1086;
							ScrewLoosenRotationSpeed = 1087;
							BitFittingRotationSpeed = 1088;
							DrivingRotationSpeed = 1089;
							FeedingRotationSpeed = 1090;
							ScrewPresenceSignalInportNumber = 1091;
							ScrewAbsenceDetectionSignalOutportNumber = 1092;
							WaitRestartSignalInportNumber = 1093;
							WaitRestartSignalLevel = 1094;
							SimpleArchZ = 1095;
							SimpleArchDestination = 1096;
							ScrewFloatingRetryCounter = 1097;
							CycleCounter = 1098;
							// FixedToZero takes DefaultCycleCountVariableNumber rather than a
							// number from the 1069 to 1098 range.
							FixedToZero = DefaultCycleCountVariableNumber;
						}

						#endregion
					}

					#endregion

					#region 実数ローカル変数

					/// <summary>実数ローカル変数</summary>
					public class LocalRealScrewTightening : LocalRealBase
					{
						#region プロパティ

						/// <summary>緩め前待機時間</summary>
						public int BeforeScrewLoosenWaitTime { get; private set; }
						/// <summary>締め付け作業プッシュ量</summary>
						public int ScrewTighteningPushDistance { get; private set; }
						/// <summary>緩め作業プッシュ量</summary>
						public int ScrewLoosenPushDistance { get; private set; }
						/// <summary>駆動作業プッシュ量</summary>
						public int DrivingPushDistance { get; private set; }
						/// <summary>締め付け後待機時間</summary>
						public int AfterScrewTighteningWaitTime { get; private set; }
						/// <summary>トルクアップ待機時間</summary>
						public int TorqueupWaitTime { get; private set; }
						/// <summary>緩め後待機時間</summary>
						public int AfterScrewLoosenWaitTime { get; private set; }
						/// <summary>ビット嵌合時間</summary>
						public int BitFittingRotationTime { get; private set; }
						/// <summary>ビット嵌合後待機時間</summary>
						public int AfterBitFittingWaitTime { get; private set; }
						/// <summary>駆動後待機時間</summary>
						public int AfterDrivingWaitTime { get; private set; }
						/// <summary>搬送時間</summary>
						public int FeedingTime { get; private set; }
						/// <summary>搬送後待機時間</summary>
						public int AfterFeedingWaitTime { get; private set; }
						/// <summary>トルクアップ高さ</summary>
						public int TorqueupZ { get; private set; }
						/// <summary>締め付け作業開始座標</summary>
						public int TighteningStartZ { get; private set; }
						/// <summary>締め付け作業終了座標</summary>
						public int TighteningEndZ { get; private set; }
						/// <summary>螺子浮き許容座標</summary>
						public int FloatingPermissibleZ { get; private set; }

						#endregion

						#region コンストラクタ

						/// <summary>コンストラクタ</summary>
						public LocalRealScrewTightening()
							: base()
						{
							// The properties are int because each holds the number of a real
							// variable, not a real value. The numbers run from 1182 to 1199: the
							// base member BackupValueNumber199 takes 1182, and 1195 is not
							// assigned here.
							BackupValueNumber199 = 1182;
							BeforeScrewLoosenWaitTime = 1183;
							ScrewTighteningPushDistance = 1184;
							ScrewLoosenPushDistance = 1185;
							DrivingPushDistance = 1186;
							AfterScrewTighteningWaitTime = 1187;
							TorqueupWaitTime = 1188;
							AfterScrewLoosenWaitTime = 1189;
							BitFittingRotationTime = 1190;
							AfterBitFittingWaitTime = 1191;
							AfterDrivingWaitTime = 1192;
							FeedingTime = 1193;
							AfterFeedingWaitTime = 1194;
							TorqueupZ = 1196;
							TighteningStartZ = 1197;
							TighteningEndZ = 1198;
							FloatingPermissibleZ = 1199;
						}

						#endregion
					}

					#endregion

					#region ブール値ローカル変数

					/// <summary>ブール値（フラグ）ローカル変数</summary>
					public class LocalFlagScrewTightening : LocalFlagBase
					{
						#region プロパティ

						/// <summary>搬送後回転停止</summary>
						public int RotationStopAfterFeeding { get; private set; }
						/// <summary>螺子廃棄後トリガ待ち</summary>
						public int TriggerWaitAfterDiscardScrew { get; private set; }
						/// <summary>螺子無検知信号出力</summary>
						public int OutputScrewAbsenceDetectionSignal { get; private set; }
						/// <summary>作業待機点移動完了</summary>
						public int CompleteWorkHomeMove { get; private set; }
						/// <summary>螺子浮きチェック</summary>
						public int CheckScrewFloating { get; private set; }
						/// <summary>螺子空回りチェック</summary>
						public int CheckScrewSlipping { get; private set; }
						/// <summary>螺子浮き検知エラーフラグ</summary>
						public int DetectScrewFloatingError { get; private set; }
						/// <summary>螺子空回り検知エラーフラグ</summary>
						public int DetectScrewSlippingError { get; private set; }

						#endregion

						#region コンストラクタ

						/// <summary>コンストラクタ</summary>
						public LocalFlagScrewTightening()
							: base()
						{
							// Eight flag numbers, 992 to 999, one per property in declaration
							// order.
							RotationStopAfterFeeding = 992;
							TriggerWaitAfterDiscardScrew = 993;
							OutputScrewAbsenceDetectionSignal = 994;
							CompleteWorkHomeMove = 995;
							CheckScrewFloating = 996;
							CheckScrewSlipping = 997;
							DetectScrewFloatingError = 998;
							DetectScrewSlippingError = 999;
						}

						#endregion
					}

					#endregion

					#region サブルーチン

					/// <summary>サブルーチン</summary>
					public class SubroutineScrewTightening : SubroutineBase
					{
						#region プロパティ

						/// <summary>条件設定</summary>
						public SubroutineArray Condition;
						/// <summary>エラー検知時処理</summary>
						public SubroutineArray ActionOnErrorDetection;
						/// <summary>迂回動作フィーダー</summary>
						public SubroutineArray BypassMovementFeeder;
						/// <summary>迂回動作螺子廃棄</summary>
						public SubroutineArray BypassMovementDiscardScrew;
						/// <summary>締め付け作業</summary>
						public int FullTightening { get; private set; }
						/// <summary>仮締め作業</summary>
						public int LooseTightening { get; private set; }
						/// <summary>緩め作業</summary>
						public int Unscrew { get; private set; }
						/// <summary>ビット嵌合作業</summary>
						public int BitFitting { get; private set; }
						/// <summary>駆動作業</summary>
						public int Driving { get; private set; }
						/// <summary>螺子供給確認作業</summary>
						public int ConfirmScrewPresence { get; private set; }
						/// <summary>搬送作業</summary>
						public int Feeding { get; private set; }
						/// <summary>螺子浮きチェック</summary>
						public int ScrewFloatingCheck { get; private set; }
						/// <summary>処理終了・再開トリガ待ち</summary>
						public int ProgramEndResumeTriggerWait { get; private set; }
						/// <summary>トルクアップ信号クリア</summary>
						public int ClearTorqueupSignal { get; private set; }

						#endregion

						#region コンストラクタ

						/// <summary>コンストラクタ</summary>
						public SubroutineScrewTightening()
							: base()
						{
							// Each SubroutineArray gives consecutive numbers from its start.
							// Condition covers 48 to 63 and ActionOnErrorDetection covers 64 to 79
							// before the next array begins. The two bypass arrays have four
							// numbers each, 80 to 83 and 84 to 87, the same count as the feeder
							// and discard-screw position blocks. The single subroutines follow at
							// 88 to 98.
							Condition = new SubroutineArray(48);
							ActionOnErrorDetection = new SubroutineArray(64);
							BypassMovementFeeder = new SubroutineArray(80);
							BypassMovementDiscardScrew = new SubroutineArray(84);
							FullTightening = 88;
							LooseTightening = 89;
							Unscrew = 90;
							BitFitting = 91;
							Driving = 92;
							ConfirmScrewPresence = 93;
							Feeding = 94;
							ScrewFloatingCheck = 95;
							ProgramEndResumeTriggerWait = 96;
							ClearTorqueupSignal = 97;
							SimpleArchMotion = 98;
							// WorkHomeReturn takes the base default number rather than one from
							// this table.
							WorkHomeReturn = DefaultWorkHomeSubroutineNumber;
						}

						#endregion

						#region サブルーチン配列

						/// <summary>連番のサブルーチン</summary>
						/// <remarks>
						/// 条件設定0
						/// 条件設定1
						/// 条件設定2
						/// 条件設定3
						/// </remarks>
						public class SubroutineArray
						{
							#region フィールド

							/// <summary>
							/// Subroutine number returned for index 0.
							/// </summary>
							private int m_topSubroutineNumber;

							#endregion

							#region インデクサー

							/// <summary>先頭からのインデックスでサブルーチン番号を取得する</summary>
							public int this[int index]
							{
								get
								{
									// No range check is made. Condition[3] gives 51, but
									// Condition[16] gives 64, which is ActionOnErrorDetection[0],
									// so each index has to stay below the gap to the next array.
									return m_topSubroutineNumber + index;
								}
							}

							#endregion

							#region コンストラクタ

							/// <summary>
							/// Any start number is accepted as given; the caller is responsible for
							/// leaving room before the next array.
							/// </summary>
							public SubroutineArray(int topSubroutineNumber)
							{
								m_topSubroutineNumber = topSubroutineNumber;
							}

							#endregion
						}

						#endregion
					}

					#endregion
				}

				#endregion

				#region ドライバ回転方向

				/// <summary>ドライバ回転方向</summary>
				public enum DriverRotationDirection
				{
					/// <summary>逆転</summary>
					Reverse = -1,
					/// <summary>停止</summary>
					Neutral = 0,
					/// <summary>正転</summary>
					Forward = 1,
				}

				#endregion

				#region 条件設定フェーズ

				/// <summary>条件設定フェーズ(内部変数)</summary>
				public enum SetConditionPhase
				{
					/// <summary>ポジションレジスタ初期化のために実行</summary>
					Phase0,
					/// <summary>通常実行</summary>
					Phase1,
				}

				#endregion
			}

			#endregion

			#region 待機解除シグナルレベル

			/// <summary>待機解除シグナルレベル</summary>
			private enum WaitRestartSignalLevel
			{
				/// <summary>リトライなし</summary>
				None,
				/// <summary>リトライ条件+オフエッジ検知</summary>
				OffEdge,
				/// <summary>リトライ条件+オフレベル</summary>
				OffLevel,
				/// <summary>リトライ条件+オンエッジ検知</summary>
				OnEdge,
				/// <summary>リトライ条件+オンレベル</summary>
				OnLevel,
			}

			#endregion
		}

		#region 位置データ生成の基底クラス

		/// <summary>位置データ生成の基底クラス</summary>
		private abstract partial class SelDataFuncBase
		{
			#region フィールド

			/// <summary>プロジェクト</summary>
			protected Project m_project;

			/// <summary>サイクルタイム</summary>
			protected CycleTime m_cycleTime;

			#endregion

			#region 位置データ生成メソッド

			/// <summary>
			/// 位置データのリストを作る
			/// </summary>
			/// <param name="stepList">ステップのリスト</param>
			/// <param name="positionList">位置データのリスト</param>
			/// <param name="movingPathList">移動経路のリスト</param>
			/// <param name="cycleTime">サイクルタイム</param>
			public abstract void GenerateProgramPosition(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, CycleTime cycleTime);

			#endregion

			#region XY座標 ソフトリミットチェックメソッド

			/// <summary>XY座標 ソフトリミットチェック</summary>
			/// <param name="positionList">位置データのリスト</param>
			public abstract void CheckSoftLimit(List<PositionData> positionList);

			#endregion

			#region コンストラクタ

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="project">プロジェクトの参照</param>
			/// <param name="cycleTime">サイクルタイム</param>
			protected SelDataFuncBase(Project project, CycleTime cycleTime)
			{
				// The path helpers below read colours and line widths from this project through
				// m_project.ActionList.
				m_project = project;
				m_cycleTime = cycleTime;
			}

			#endregion

			#region ＳＥＬ言語を生成します。

			/// <summary>ＳＥＬ言語を生成します。</summary>
			protected abstract partial class GenerateSubProgramPositionBase
			{
				#region フィールド

				/// <summary>プロジェクト</summary>
				protected Project m_project;

				/// <summary>サイクルタイム</summary>
				protected CycleTime m_cycleTime;

				/// <summary>位置データ生成クラス</summary>
				private SelDataFuncBase m_selDataFuncBase;

				/// <summary>位置を生成するアクションのリスト類</summary>
				protected List<List<ActionBase>> m_linkedActionList;

				/// <summary>位置データ</summary>
				protected PositionData positionLast = new PositionData();

				#endregion

				#region コンストラクタ

				/// <summary>
				/// A generator holds the same kind of project and cycle-time references as a
				/// SelDataFuncBase, plus a reference to the SelDataFuncBase it is created with.
				/// </summary>
				protected GenerateSubProgramPositionBase(Project project, SelDataFuncBase selDataFuncBase, CycleTime cycleTime)
				{
					m_project = project;
					m_selDataFuncBase = selDataFuncBase;
					// A null cycleTime is the normal case:
					// CreateSubroutineProgramEndResumeTriggerWait then waits on the configured
					// input port instead of the fixed numbers.
					m_cycleTime = cycleTime;
				}

				#endregion
			}

			#endregion

			#region 移動経路作成メソッド

			/// <summary>
			/// 直線移動経路を作る
			/// </summary>
			/// <param name="start">始点</param>
			/// <param name="end">終点</param>
			/// <param name="lineColor">線の色</param>
			/// <param name="lineWidth">線の幅</param>
			/// <param name="linePattern">線の模様</param>
			/// <returns>移動経路のリスト</returns>
			protected List<MovingPath> CreateLineMovingPath(
				Vector3 start, Vector3 end,
				Color lineColor, float lineWidth, LineStipplePattern linePattern)
			{
				// A single straight segment is wrapped in a list so callers can combine it with
				// AddRange, the same way as the multi-segment arc and circle results.
				return new List<MovingPath>()
				{
					new MovingPath(start, end, lineColor, lineWidth, linePattern, false)
				};
			}

			/// <summary>
			/// 円弧移動経路
			/// </summary>
			/// <param name="startLocation">始点</param>
			/// <param name="passLocation">通過点</param>
			/// <param name="endLocation">終点</param>
			/// <param name="linePattern">線の模様</param>
			/// <returns>移動経路のリスト</returns>
			protected List<MovingPath> CreateArcMovingPath(Vector3 startLocation, Vector3 passLocation, Vector3 endLocation, LineStipplePattern linePattern)
			{
				// This overload always uses the normal line colour and the arch line width; only
				// the stipple pattern comes from the caller.
				return MovingPath.CreateArcPath(
					startLocation, passLocation,
					endLocation, m_project.ActionList.NormalLineColor,
					ActionList.ArchLineWidth, linePattern);
			}

			/// <summary>
			/// 円経路座標作成
			/// </summary>
			/// <param name="startLocation">始点</param>
			/// <param name="pass1Location">通過１</param>
			/// <param name="pass2Location">通過２</param>
			/// <param name="linePattern">線模様</param>
			/// <returns>線移動経路のリスト</returns>
			protected List<MovingPath> CreateCircleMovingPath(Vector3 startLocation, Vector3 pass1Location, Vector3 pass2Location, LineStipplePattern linePattern)
			{
				// Like the arc overload above, it uses the normal colour and the arch width with
				// the caller's pattern.
				return MovingPath.CreateCirclePath(
					   startLocation, pass1Location,
					   pass2Location, m_project.ActionList.NormalLineColor,
					   ActionList.ArchLineWidth, linePattern);
			}

			/// <summary>
			/// 作業待機点への移動経路作成
			/// </summary>
			/// <param name="start">始点</param>
			/// <param name="end">終点</param>
			/// <param name="topZ">上昇高さ</param>
			/// <returns>移動経路リスト</returns>
			protected List<MovingPath> CreateWorkHomeMovingPath(Vector3 start, Vector3 end, double topZ)
			{
				// Builds an up, across and down route. Example: start (10, 20, 5), end (50, 60, 8)
				// and topZ 30 give the points (10, 20, 5), (10, 20, 30), (50, 60, 30) and (50, 60,
				// 8). These are joined by three segments in the arch colour, width and pattern.
				List<MovingPath> movingPathList = new List<MovingPath>();

				Vector3[] pass = new Vector3[4];
				pass[0] = start;
				pass[1] = start; pass[1].Z = topZ;
				pass[2] = end; pass[2].Z = topZ;
				pass[3] = end;

				// A point marker at the end location goes first, in the normal colour; this is the
				// one difference from CreateArchMovingPath.
				movingPathList.Add(CreatePoint(pass[3], false));
				// The loop stops at Length - 1 because each segment joins point i to point i + 1,
				// giving three segments for four points.
				for (int i = 0; i < pass.Length - 1; i++)
				{
					movingPathList.AddRange(CreateLineMovingPath(pass[i], pass[i + 1],
						ActionList.ArchLineColor, ActionList.ArchLineWidth, ActionList.ArchLinePattern));
				}
				return movingPathList;
			}

			/// <summary>
			/// アーチ動作経路作成
			/// </summary>
			/// <param name="start">始点</param>
			/// <param name="end">終点</param>
			/// <param name="topZ">上昇高さ</param>
			/// <returns>移動経路リスト</returns>
			protected List<MovingPath> CreateArchMovingPath(Vector3 start, Vector3 end, double topZ)
			{
				// Uses the same four points as CreateWorkHomeMovingPath, but adds no point marker
				// at the end.
				List<MovingPath> movingPathList = new List<MovingPath>();

				Vector3[] pass = new Vector3[4];
				pass[0] = start;
				pass[1] = start; pass[1].Z = topZ;
				pass[2] = end; pass[2].Z = topZ;
				pass[3] = end;

				for (int i = 0; i < pass.Length - 1; i++)
				{
					movingPathList.AddRange(CreateLineMovingPath(pass[i], pass[i + 1],
						ActionList.ArchLineColor, ActionList.ArchLineWidth, ActionList.ArchLinePattern));
				}
				return movingPathList;
			}

			/// <summary>
			/// 線経路作成
			/// </summary>
			/// <param name="start">始点</param>
			/// <param name="end">終点</param>
			/// <param name="dispense">吐出済みの色で表示する</param>
			/// <returns>線移動経路のリスト</returns>
			protected List<MovingPath> CreateLineMovingPath(Vector3 start, Vector3 end, bool dispense)
			{
				// dispense picks the dispense colour, otherwise the normal colour is used. The
				// width is the shape line width and the pattern is always solid, unlike the arch
				// helpers, which use the arch width.
				Color lineColor;
				if (dispense)
				{
					lineColor = m_project.ActionList.DispenseLineColor;
				}
				else
				{
					lineColor = m_project.ActionList.NormalLineColor;
				}

				return CreateLineMovingPath(start, end, lineColor,
					m_project.ActionList.ShapeLineWidth, LineStipplePattern.Solid);
			}

			/// <summary>
			/// 円弧経路
			/// </summary>
			/// <param name="startLocation">始点</param>
			/// <param name="passLocation">通過点</param>
			/// <param name="endLocation">終点</param>
			/// <param name="dispense">吐出済みの色で表示する</param>
			/// <returns>線移動経路のリスト</returns>
			protected List<MovingPath> CreateArcMovingPath(Vector3 startLocation, Vector3 passLocation, Vector3 endLocation, bool dispense)
			{
				// Same colour choice as the line overload, drawn with the shape width and a solid
				// pattern.
				Color lineColor;
				if (dispense)
				{
					lineColor = m_project.ActionList.DispenseLineColor;
				}
				else
				{
					lineColor = m_project.ActionList.NormalLineColor;
				}

				return MovingPath.CreateArcPath(
					startLocation, passLocation,
					endLocation, lineColor,
					m_project.ActionList.ShapeLineWidth, LineStipplePattern.Solid);
			}

			/// <summary>
			/// 円経路座標作成
			/// </summary>
			/// <param name="startLocation">始点</param>
			/// <param name="pass1Location">通過１</param>
			/// <param name="pass2Location">通過２</param>
			/// <param name="dispense">吐出済みの色で表示する</param>
			/// <returns>線移動経路のリスト</returns>
			protected List<MovingPath> CreateCircleMovingPath(Vector3 startLocation, Vector3 pass1Location, Vector3 pass2Location, bool dispense)
			{
				// Same colour choice, width and solid pattern as the line and arc overloads that
				// take dispense.
				Color lineColor;
				if (dispense)
				{
					lineColor = m_project.ActionList.DispenseLineColor;
				}
				else
				{
					lineColor = m_project.ActionList.NormalLineColor;
				}

				return MovingPath.CreateCirclePath(
					startLocation, pass1Location,
					pass2Location, lineColor,
					m_project.ActionList.ShapeLineWidth, LineStipplePattern.Solid);
			}

			/// <summary>
			/// 点経路作成
			/// </summary>
			/// <param name="location">位置</param>
			/// <param name="dispense">吐出済みの色で表示する</param>
			/// <returns>点移動経路</returns>
			protected MovingPath CreatePoint(Vector3 location, bool dispense)
			{
				Color lineColor;
				if (dispense)
				{
					lineColor = m_project.ActionList.DispenseLineColor;
				}
				else
				{
					lineColor = m_project.ActionList.NormalLineColor;
				}

				// A point is a MovingPath whose start and end are the same location, sized by
				// ActionBase.PointSize. Its last argument is true, whereas the line helpers pass
				// false.
				return new MovingPath(location, location,
					lineColor, ActionBase.PointSize, LineStipplePattern.Solid, true);
			}

			#endregion
		}

		#endregion
	}
}
