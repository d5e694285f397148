/*
 * Holds the screw-feeder settings of the screw tightening specification and the trigger settings
 * used to resume after a screw tightening error, with copying, saving and loading in the project's
 * own line-based tag format. When saving, each scalar goes on one indented line, and each nested
 * settings object sits between a start tag and an end tag at the parent's indent, with its own
 * lines written one level deeper. When loading, each method scans the lines and acts only on start
 * tags at its own indent. The tag text is mapped to a HierarchyProperties member, and the method
 * then either parses a scalar or hands the block of lines between that start tag and its end tag
 * to the child's own DeserializeProperties. Every property setter runs its value through the
 * matching Attribute member's Parse, so edits made in code and values loaded from a file go
 * through the same rule.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
	/// <summary>
	/// ネジ締め仕様
	/// </summary>
	public partial class ScrewTighteningSpecification
	{
		/// <summary>
		/// ネジフィーダー情報
		/// </summary>
		public partial class FeederInfo
		{
			/// <summary>
			/// ネジフィーダーの名前
			/// </summary>
			public string Name
			{
				get { return m_Name; }
				// The value is run through Attribute.Name.Parse before it is stored, so whatever
				// that parser enforces also applies to direct assignment, not only to loading.
				set { m_Name = Attribute.Name.Parse(value); }
			}
			/// <summary>
			/// Starts at the attribute's default string, so a feeder that was never named still
			/// serializes a value on the Name line.
			/// </summary>
			string m_Name = Attribute.Name.DefaultString;

			/// <summary>
			/// ネジフィーダーを迂回する動き
			/// </summary>
			public ScrewTighteningBypassMovement BypassMovement { get; set; } = new ScrewTighteningBypassMovement();

			/// <summary>
			/// ネジフィーダーにネジが残っているか確認する
			/// </summary>
			public ScrewTighteningFeederInfoConfirmScrewPresence ConfirmScrewPresence { get; set; } = new ScrewTighteningFeederInfoConfirmScrewPresence();

			/// <summary>
			/// 動かしてネジを送る
			/// </summary>
			public ScrewTighteningFeederInfoScrewFeeding ScrewFeeding { get; set; } = new ScrewTighteningFeederInfoScrewFeeding();

			/// <summary>
			/// コンストラクタ
			/// </summary>
			public FeederInfo()
			{
				//簡易編集のデフォルト値
				BypassMovement.WorkPosition.MoveToSpecifiedPosition = true;
			}

			/// <summary>
			/// このクラスのデータをコピーして新しいクラスを作成する
			/// </summary>
			/// <returns>作成したクラス</returns>
			public FeederInfo GetCopy()
			{
				// MemberwiseClone shares the three child objects with the original; without the
				// next three lines, editing the copy's bypass, presence or feeding settings would
				// change this instance too.
				FeederInfo copy = (FeederInfo)this.MemberwiseClone();
				// Each child is swapped for the result of its own GetCopy, so the copy is only as
				// independent as those methods make it.
				copy.BypassMovement = this.BypassMovement.GetCopy();
				copy.ConfirmScrewPresence = this.ConfirmScrewPresence.GetCopy();
				copy.ScrewFeeding = this.ScrewFeeding.GetCopy();
				return copy;
			}

			/// <summary>
			/// このソフトの中でだけ使う独自の形式でプロパティの中身をシリアライズする
			/// </summary>
			/// <param name="stringList">作成した文字列の格納先</param>
			/// <param name="hierarchy">書くインデントの数</param>
			public void SerializeProperties(List<string> stringList, int hierarchy)
			{
				// The indent for this level is used for this object's own lines and tags. The
				// children get hierarchy + 1, which keeps nesting visible in the indentation that
				// DeserializeProperties relies on.
				string wIndent = FileUtility.CleateIndentSaveProject(hierarchy);

				// Name is the only scalar at this level and is written as one self-contained
				// tagged line.
				stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, Name, typeof(HierarchyProperties), HierarchyProperties.Name));

				// Each child block is framed by a start tag and an end tag at this object's
				// indent, with the child's lines in between. The loader finds the block's extent
				// by searching for the end tag that matches this start tag.
				stringList.Add(wIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.BypassMovement));
				this.BypassMovement.SerializeProperties(stringList, hierarchy + 1);
				stringList.Add(wIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.BypassMovement));

				stringList.Add(wIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ConfirmScrewPresence));
				this.ConfirmScrewPresence.SerializeProperties(stringList, hierarchy + 1);
				stringList.Add(wIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ConfirmScrewPresence));

				// The write order is Name, BypassMovement, ConfirmScrewPresence, ScrewFeeding. The
				// loader switches on tag names rather than positions, so it does not depend on
				// this order.
				stringList.Add(wIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewFeeding));
				this.ScrewFeeding.SerializeProperties(stringList, hierarchy + 1);
				stringList.Add(wIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ScrewFeeding));
			}

			/// <summary>
			/// このソフトの中でだけ使う独自の形式でプロパティの中身を逆シリアライズする
			/// </summary>
			/// <param name="stringList">シリアライズした文字列のデータ</param>
			/// <param name="hierarchy">階層</param>
			public void DeserializeProperties(List<string> stringList, int hierarchy)
			{
				//次の階層のインデントの数
				string wIndent = FileUtility.CleateIndentSaveProject(hierarchy);

				// i is also advanced inside the loop when a child block is consumed, so the loop
				// visits each top-level line at this indent once and does not rescan lines that
				// belong to a child.
				for (int i = 0; i < stringList.Count; i++)
				{
					string wLine = stringList[i];

					//タグの開始で始まるなら
					if (wLine.StartsWith(wIndent + "<") && !wLine.StartsWith(wIndent + "</"))
					{
						// Enum.Parse throws for a tag name that is not a HierarchyProperties
						// member. That exception is not caught here, so an unknown tag at this
						// level stops the whole load. Known members with no case below are
						// silently ignored.
						HierarchyProperties wContents = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(wLine));

						switch (wContents)
						{
							case HierarchyProperties.Name:
								try
								{
									string xmlValue = FileUtility.GetElement1LineProject(wLine);
									// The element text is parsed here and assigned through the
									// Name setter, which parses it again.
									this.Name = Attribute.Name.Parse(xmlValue);
								}
								catch (Exception ex)
								{
									// Any failure reading the Name line is rethrown with a message
									// built from a Name-specific resource string and the caught
									// exception, so the user can see which setting broke the load.
									throw new Exception(Project.CreateExceptionMessage(Resources.String0217, ex));
								}
								break;
							case HierarchyProperties.BypassMovement:
								{
									int wHierarchyEnd = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.BypassMovement);
									// If no end tag is found beyond i, the block is skipped.
									// BypassMovement then keeps its current values and scanning
									// continues with the next line.
									if (wHierarchyEnd > i)
                                    {
										List<string> wStringList = stringList.GetRange(i, wHierarchyEnd - i);
										this.BypassMovement.DeserializeProperties(wStringList, hierarchy + 1);
										// Setting i to the end-tag index and letting the loop's
										// i++ run moves scanning to the line after the end tag, so
										// the child's inner lines are never read as this level's
										// tags.
										i = wHierarchyEnd;
                                    }
								}
								break;
							case HierarchyProperties.ConfirmScrewPresence:
								{
									// Same block handling as BypassMovement: the lines from the
									// start tag up to, but not including, the matching end tag go
									// to ConfirmScrewPresence at the next level.
									int wHierarchyEnd = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ConfirmScrewPresence);
									if (wHierarchyEnd > i)
									{
										List<string> wStringList = stringList.GetRange(i, wHierarchyEnd - i);
										this.ConfirmScrewPresence.DeserializeProperties(wStringList, hierarchy + 1);
										i = wHierarchyEnd;
									}
								}
								break;
							case HierarchyProperties.ScrewFeeding:
								{
									// Same block handling again for ScrewFeeding. A missing or
									// misplaced end tag leaves ScrewFeeding at its current values
									// rather than failing.
									int wHierarchyEnd = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ScrewFeeding);
									if (wHierarchyEnd > i)
									{
										List<string> wStringList = stringList.GetRange(i, wHierarchyEnd - i);
										this.ScrewFeeding.DeserializeProperties(wStringList, hierarchy + 1);
										i = wHierarchyEnd;
									}
								}
								break;
						}
					}
				}
			}

			/// <summary>
			/// ネジフィーダーにネジが残っているか確認する
			/// </summary>
			public partial class ScrewTighteningFeederInfoConfirmScrewPresence
			{
				/// <summary>
				/// ネジフィーダーにネジが残っているか確認する
				/// </summary>
				public bool ConfirmScrewPresenceSignal
				{
					get { return m_ConfirmScrewPresenceSignal; }
					// Each setter in this class passes the value through its Attribute parser, so
					// the stored field always holds a value that parser produced.
					set { m_ConfirmScrewPresenceSignal = Attribute.ConfirmScrewPresenceSignal.Parse(value); }
				}
				bool m_ConfirmScrewPresenceSignal = Attribute.ConfirmScrewPresenceSignal.DefaultValue;

				/// <summary>
				/// ネジの有無回路のSTOP-Yポート番号
				/// </summary>
				public int? ScrewPresenceSignalInportNumber
				{
					get { return m_ScrewPresenceSignalInportNumber; }
					// The port number is nullable, so null is a value that can be assigned and
					// serialized; what null means for the port is left to the consumers of this
					// setting.
					set { m_ScrewPresenceSignalInportNumber = Attribute.ScrewPresenceSignalInportNumber.Parse(value); }
				}
				int? m_ScrewPresenceSignalInportNumber = Attribute.ScrewPresenceSignalInportNumber.DefaultValue;

				/// <summary>
				/// ネジの有無回路にWAITをかけるタイミング
				/// </summary>
				public SignalLevel ScrewPresenceSignalLevel
				{
					get { return m_ScrewPresenceSignalLevel; }
					// The level is stored as the SignalLevel enum, but it is saved as its integer
					// value.
					set { m_ScrewPresenceSignalLevel = Attribute.ScrewPresenceSignalLevel.Parse(value); }
				}
				SignalLevel m_ScrewPresenceSignalLevel = Attribute.ScrewPresenceSignalLevel.DefaultValue;

				/// <summary>
				/// ネジの有無検出出力信号を出力するか
				/// </summary>
				public bool OutputScrewAbsenceDetectionSignal
				{
					get { return m_OutputScrewAbsenceDetectionSignal; }
					set { m_OutputScrewAbsenceDetectionSignal = Attribute.OutputScrewAbsenceDetectionSignal.Parse(value); }
				}
				bool m_OutputScrewAbsenceDetectionSignal = Attribute.OutputScrewAbsenceDetectionSignal.DefaultValue;

				/// <summary>
				/// ネジの有無検出出力信号のSTOP-Yポート番号
				/// </summary>
				public int? ScrewAbsenceDetectionSignalOutportNumber
				{
					get { return m_ScrewAbsenceDetectionSignalOutportNumber; }
					// Output port of the absence-detection signal. It is kept separately from
					// whether that signal is output, so it can hold a value while
					// OutputScrewAbsenceDetectionSignal is false.
					set { m_ScrewAbsenceDetectionSignalOutportNumber = Attribute.ScrewAbsenceDetectionSignalOutportNumber.Parse(value); }
				}
				int? m_ScrewAbsenceDetectionSignalOutportNumber = Attribute.ScrewAbsenceDetectionSignalOutportNumber.DefaultValue;

				/// <summary>
				///  再開の指示を待つか
				/// </summary>
				public bool WaitRestartSignal
				{
					get { return m_WaitRestartSignal; }
					set { m_WaitRestartSignal = Attribute.WaitRestartSignal.Parse(value); }
				}
				bool m_WaitRestartSignal = Attribute.WaitRestartSignal.DefaultValue;

				/// <summary>
				/// 再開を指示するSTOP-Yポート番号
				/// </summary>
				public int? RestartSignalInportNumber
				{
					get { return m_RestartSignalInportNumber; }
					set { m_RestartSignalInportNumber = Attribute.RestartSignalInportNumber.Parse(value); }
				}
				int? m_RestartSignalInportNumber = Attribute.RestartSignalInportNumber.DefaultValue;

				/// <summary>
				/// 信号レベル
				/// </summary>
				public SignalLevel RestartSignalLevel
				{
					get { return m_RestartSignalLevel; }
					set { m_RestartSignalLevel = Attribute.RestartSignalLevel.Parse(value); }
				}
				SignalLevel m_RestartSignalLevel = Attribute.RestartSignalLevel.DefaultValue;

				/// <summary>
				/// このクラスのデータをコピーして新しいクラスを作成する
				/// </summary>
				/// <returns>作成したクラス</returns>
				public ScrewTighteningFeederInfoConfirmScrewPresence GetCopy()
				{
					// MemberwiseClone is a full copy here, because every field is a bool, a
					// nullable int or an enum, all value types with no shared references.
					return (ScrewTighteningFeederInfoConfirmScrewPresence)this.MemberwiseClone();
				}

				/// <summary>
				/// このソフトの中でだけ使う独自の形式でプロパティの中身をシリアライズする
				/// </summary>
				/// <param name="stringList">作成した文字列の格納先</param>
				/// <param name="hierarchy">書くインデントの数</param>
				public void SerializeProperties(List<string> stringList, int hierarchy)
				{
					string wIndent = FileUtility.CleateIndentSaveProject(hierarchy);

					// Eight lines are written, one per property, all at the same indent with no
					// nested blocks. The loader therefore needs no end-tag search for this class.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString(this.ConfirmScrewPresenceSignal), typeof(HierarchyProperties), HierarchyProperties.ConfirmScrewPresenceSignal));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString(this.ScrewPresenceSignalInportNumber), typeof(HierarchyProperties), HierarchyProperties.ScrewPresenceSignalInportNumber));
					// The enum is cast to int before it is written, so the file stores the
					// member's numeric value; renumbering or reordering SignalLevel members would
					// change what existing files load as.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString((int)this.ScrewPresenceSignalLevel), typeof(HierarchyProperties), HierarchyProperties.ScrewPresenceSignalLevel));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString(this.OutputScrewAbsenceDetectionSignal), typeof(HierarchyProperties), HierarchyProperties.OutputScrewAbsenceDetectionSignal));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString(this.ScrewAbsenceDetectionSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.ScrewAbsenceDetectionSignalOutportNumber));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString(this.WaitRestartSignal), typeof(HierarchyProperties), HierarchyProperties.WaitRestartSignal));
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString(this.RestartSignalInportNumber), typeof(HierarchyProperties), HierarchyProperties.RestartSignalInportNumber));
					// RestartSignalLevel is saved as an integer, in the same way as
					// ScrewPresenceSignalLevel.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(wIndent, StringUtility.ToString((int)this.RestartSignalLevel), typeof(HierarchyProperties), HierarchyProperties.RestartSignalLevel));
				}

				/// <summary>
				/// このソフトの中でだけ使う独自の形式でプロパティの中身を逆シリアライズする
				/// </summary>
				/// <param name="stringList">シリアライズした文字列のデータ</param>
				/// <param name="hierarchy">階層</param>
				public void DeserializeProperties(List<string> stringList, int hierarchy)
				{
					//次の階層のインデントの数
					string wIndent = FileUtility.CleateIndentSaveProject(hierarchy);

					// This is a flat scan: every start tag at this indent is a scalar line, so
					// each match is handled within that single line and i is never advanced by
					// hand.
					for (int i = 0; i < stringList.Count; i++)
					{
						string wLine = stringList[i];

						//タグの開始で始まるなら
						if (wLine.StartsWith(wIndent + "<") && !wLine.StartsWith(wIndent + "</"))
						{
							// An unrecognised tag name makes Enum.Parse throw here, outside every
							// try block, so the exception carries no field-specific message.
							HierarchyProperties wContents = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(wLine));

							switch (wContents)
							{
								case HierarchyProperties.ConfirmScrewPresenceSignal:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.ConfirmScrewPresenceSignal = Attribute.ConfirmScrewPresenceSignal.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										// Each case wraps its failure with its own resource string
										// (String0205 to String0212 in property order), which
										// points the message at the field whose text failed to
										// parse.
										throw new Exception(Project.CreateExceptionMessage(Resources.String0205, ex));
									}
									break;
								case HierarchyProperties.ScrewPresenceSignalInportNumber:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.ScrewPresenceSignalInportNumber = Attribute.ScrewPresenceSignalInportNumber.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										throw new Exception(Project.CreateExceptionMessage(Resources.String0206, ex));
									}
									break;
								case HierarchyProperties.ScrewPresenceSignalLevel:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.ScrewPresenceSignalLevel = Attribute.ScrewPresenceSignalLevel.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										throw new Exception(Project.CreateExceptionMessage(Resources.String0207, ex));
									}
									break;
								case HierarchyProperties.OutputScrewAbsenceDetectionSignal:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.OutputScrewAbsenceDetectionSignal = Attribute.OutputScrewAbsenceDetectionSignal.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										throw new Exception(Project.CreateExceptionMessage(Resources.String0208, ex));
									}
									break;
								case HierarchyProperties.ScrewAbsenceDetectionSignalOutportNumber:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.ScrewAbsenceDetectionSignalOutportNumber = Attribute.ScrewAbsenceDetectionSignalOutportNumber.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										throw new Exception(Project.CreateExceptionMessage(Resources.String0209, ex));
									}
									break;
								case HierarchyProperties.WaitRestartSignal:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.WaitRestartSignal = Attribute.WaitRestartSignal.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										throw new Exception(Project.CreateExceptionMessage(Resources.String0210, ex));
									}
									break;
								case HierarchyProperties.RestartSignalInportNumber:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.RestartSignalInportNumber = Attribute.RestartSignalInportNumber.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										throw new Exception(Project.CreateExceptionMessage(Resources.String0211, ex));
									}
									break;
								case HierarchyProperties.RestartSignalLevel:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.RestartSignalLevel = Attribute.RestartSignalLevel.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										throw new Exception(Project.CreateExceptionMessage(Resources.String0212, ex));
									}
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// ネジ締め異常
		/// </summary>
		public partial class ScrewTighteningError
		{
			/// <summary>
			/// プログラム終了からの再開トリガ信号
			/// </summary>
			public partial class ScrewTighteningErrorProgramEndResumeTriggerSignal
			{
				/// <summary>
				/// 信号レベル選択
				/// </summary>
				public static CombinationEnumStrSignalLevel[] AvailableSignalLevelList = new CombinationEnumStrSignalLevel[]
				{
					new CombinationEnumStrSignalLevel(SignalLevel.InportOffLevel, Resources.String0126),
					new CombinationEnumStrSignalLevel(SignalLevel.InportOnLevel, Resources.String0127),
					new CombinationEnumStrSignalLevel(SignalLevel.InportOffEdge, Resources.String0128),
					new CombinationEnumStrSignalLevel(SignalLevel.InportOnEdge, Resources.String0129),
				};
				/// <summary>
				/// A plain array of the same four levels as the caption list. It is used to build
				/// the range-checking attribute below, while the caption list pairs each level with
				/// display text.
				/// </summary>
				private static readonly SignalLevel[] AvailableSignalLevel = new SignalLevel[]
				{
					SignalLevel.InportOffLevel, SignalLevel.InportOnLevel, SignalLevel.InportOffEdge, SignalLevel.InportOnEdge
				};

				/// <summary>
				/// 範囲検査を行う属性
				/// </summary>
                private static class Attribute
                {
					public static IntAttribute InputPortNumber = new IntAttribute(0, 9999, 0, false);
					/// <summary>
					/// The attribute is built from the four allowed levels, and index 3 of that
					/// array selects InportOnEdge.
					/// </summary>
					public static EnumAttribute<SignalLevel> SignalLevel = new EnumAttribute<SignalLevel>(AvailableSignalLevel, AvailableSignalLevel[3]);
				}

				/// <summary>
				/// Starts from the input-port attribute's default, which is what a block without an
				/// InputPortNumber line leaves in place.
				/// </summary>
				private int? m_InputPortNumber = Attribute.InputPortNumber.DefaultValue;

				/// <summary>
				/// Starts from the signal-level attribute's default, which is kept whenever the
				/// loaded block has no SignalLevel line.
				/// </summary>
				private SignalLevel m_SignalLevel = Attribute.SignalLevel.DefaultValue;

				/// <summary>
				/// このソフトの中でだけ使う独自の形式でプロパティの中身を逆シリアライズする
				/// </summary>
				/// <param name="stringList">シリアライズした文字列のデータ</param>
				/// <param name="hierarchy">階層</param>
				public void DeserializeProperties(List<string> stringList, int hierarchy)
				{
					//次の階層のインデントの数
					string wIndent = FileUtility.CleateIndentSaveProject(hierarchy);

					// Only the two scalar tags are expected at this level, so the loop reads each
					// line at most once and never skips ahead.
					for (int i = 0; i < stringList.Count; i++)
					{
						string wLine = stringList[i];

						//タグの開始で始まるなら
						if (wLine.StartsWith(wIndent + "<") && !wLine.StartsWith(wIndent + "</"))
						{
							// The tag text must exactly match a member of this class's own
							// HierarchyProperties enum, otherwise Enum.Parse throws and the load
							// stops.
							HierarchyProperties wContents = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(wLine));

							switch (wContents)
							{
								case HierarchyProperties.InputPortNumber:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										// The port text is parsed by this class's private
										// IntAttribute before it is assigned.
										this.InputPortNumber = Attribute.InputPortNumber.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										// A bad port value stops the load with the String0136
										// message wrapped around the original error.
										throw new Exception(Project.CreateExceptionMessage(Resources.String0136, ex));
									}
									break;
								case HierarchyProperties.SignalLevel:
									try
									{
										string xmlValue = FileUtility.GetElement1LineProject(wLine);
										this.SignalLevel = Attribute.SignalLevel.Parse(xmlValue);
									}
									catch (Exception ex)
									{
										// A bad signal level stops the load with the String0137
										// message wrapped around the original error.
										throw new Exception(Project.CreateExceptionMessage(Resources.String0137, ex));
									}
									break;
							}
						}
					}
				}

				/// <summary>
				/// XMLファイルの階層構造
				/// </summary>
				enum HierarchyProperties
				{
					/// <summary>
					/// These member names are the tag names in saved files, because loading maps
					/// tag text to members with Enum.Parse; renaming a member makes older files
					/// fail to load.
					/// </summary>
					InputPortNumber,

					SignalLevel,
				}
			}

			/// <summary>
			/// XMLファイルの階層構造
			/// </summary>
			enum HierarchyProperties
			{
				/// <summary>
				/// エラー検出信号
				/// </summary>
				ErrorDetectionSignal,

				/// <summary>
				/// プログラム終了からの再開トリガ信号
				/// </summary>
				ProgramEndResumeTriggerSignal,
			}
		}

		/// <summary>
		/// ドライバ回転速度
		/// </summary>
		public class CombinationEnumStrDriverRotationSpeed
		{
			/// <summary>
			/// ドライバ回転速度
			/// </summary>
			public DriverRotationSpeed DriverRotationSpeed { get; private set; }

			/// <summary>
			/// 表示文字列
			/// </summary>
			public string Caption { get; private set; }

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="driverRotationSpeed">ドライバ回転速度</param>
			/// <param name="caption">表示文字列</param>
			public CombinationEnumStrDriverRotationSpeed(DriverRotationSpeed driverRotationSpeed, string caption)
			{
				// Both values are set only here (the setters are private), so each pairing of a
				// speed with its caption is fixed once it is built.
				this.DriverRotationSpeed = driverRotationSpeed;
				this.Caption = caption;
			}

			/// <summary>
			/// 表示文字列
			/// </summary>
			/// <returns>表示文字列を返す</returns>
			public override string ToString()
            {
				// Returning the caption means any list or combo box that shows its items through
				// ToString displays the caption text rather than the enum name.
				return this.Caption;
            }
		}
	}
}
