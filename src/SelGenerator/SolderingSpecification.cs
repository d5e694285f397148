/*
 * Holds one soldering specification and converts it to and from the indented, tag-per-line text
 * that the project is saved as. Each scalar setting passes through the matching Attribute parser
 * on every assignment, both from code and while loading, and its backing field starts from that
 * parser's default. SerializeProperties writes each scalar as a single tagged line. It wraps each
 * nested object in start and end tags and lets that object write its own lines one hierarchy level
 * deeper. DeserializeProperties reads the lines back by tag name and hands each nested block down
 * the same way, while GetCopy produces a copy of the whole tree that shares no nested objects.
 */
using System;
using System.Collections.Generic;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
	// ソルダリング仕様
	public partial class SolderingSpecification
	{
		#region 公開定数

		// ソルダリング実行プログラム番号設定値
		public const int MinProgramNumberSoldering = 0;
		/// <summary>
		/// The upper bound equals ushort.MaxValue, so any program number in this range fits in 16
		/// bits.
		/// </summary>
		public const int MaxProgramNumberSoldering = 65535;

		// エラー監視対象情報 最大個数
		public const int MaxCountErrorMonitoringInfoList = 99;

		// ソルダリング実行プログラム選択信号出力ポート番号リスト 最大個数
		public const int MaxCountProgramSelectionSignalPortNumberList = 16;

		// デフォルト入力ポート番号
		public const int DefaultInputPortNumber = 0;

		// デフォルト出力信号ポート番号
		public const int DefaultOutputPortNumber = 300;

		#endregion

		#region 公開プロパティ

		public int ProgramSelectionSignalOutportCount// ソルダリング実行プログラム選択信号出力ポート数
		{
			get
			{
				return m_ProgramSelectionSignalOutportCount;
			}
			set
			{
				// Parse yields a nullable int and .Value unwraps it, so a null result throws
				// InvalidOperationException instead of being stored.
				m_ProgramSelectionSignalOutportCount = Attribute.ProgramSelectionSignalOutportCount.Parse(value).Value;
			}
		}
		public double? ProgramSelectionSignalSetupTime// ソルダリング実行プログラム選択信号準備時間［sec］
		{
			get
			{
				return m_ProgramSelectionSignalSetupTime;
			}
			set
			{
				// Unlike the port count, a null parse result is kept here, so the setup time can
				// be left unset.
				m_ProgramSelectionSignalSetupTime = Attribute.ProgramSelectionSignalSetupTime.Parse(value);
			}
		}
		public int? ReadySignalInportNumber// 準備完了信号入力ポート番号
		{
			get
			{
				return m_ReadySignalInportNumber;
			}
			set
			{
				m_ReadySignalInportNumber = Attribute.ReadySignalInportNumber.Parse(value);
			}
		}
		public bool HeaterPowerOnSignalOutput// 加熱器通電信号を出力する:/する(false/true)
		{
			get
			{
				return m_HeaterPowerOnSignalOutput;
			}
			set
			{
				m_HeaterPowerOnSignalOutput = Attribute.HeaterPowerOnSignalOutput.Parse(value);
			}
		}
		public int? HeaterPowerOnSignalOutportNumber// 加熱器通電信号出力ポート番号
		{
			get
			{
				return m_HeaterPowerOnSignalOutportNumber;
			}
			set
			{
				m_HeaterPowerOnSignalOutportNumber = Attribute.HeaterPowerOnSignalOutportNumber.Parse(value);
			}
		}
		public bool HeaterPowerOnSignalTurnOffAfterProgramTermination// ソルダリング実行プログラム終了後に加熱器通電信号を消灯する:/しない(false/true)
		{
			get
			{
				return m_HeaterPowerOnSignalTurnOffAfterProgramTermination;
			}
			set
			{
				m_HeaterPowerOnSignalTurnOffAfterProgramTermination = Attribute.HeaterPowerOnSignalTurnOffAfterProgramTermination.Parse(value);
			}
		}
		/// <summary>
		/// Each nested object starts as its own instance, so GetCopy, SerializeProperties and
		/// DeserializeProperties call into it without a null check; assigning null later would make
		/// those calls throw.
		/// </summary>
		public SolderingMethod Method// ソルダリング方法
		{
			get;
			set;
		} = new SolderingMethod();
		public SolderingCleaning Cleaning// クリーニング仕様
		{
			get;
			set;
		} = new SolderingCleaning();
		public SolderingErrorMonitoring ErrorMonitoring// エラー監視指定
		{
			get;
			set;
		} = new SolderingErrorMonitoring();

		/// <summary>
		/// Declared as a public field rather than a property, but copied, saved and loaded the same
		/// way as the nested properties above.
		/// </summary>
		public ProgramSelectionSignalPortNumberList ProgramSelectionSignalPortNumberList = new ProgramSelectionSignalPortNumberList();// ソルダリング実行プログラム選択信号出力ポート番号リスト

		#endregion

		#region 公開メソッド

		// クローンを返す
		public SolderingSpecification GetCopy()
		{
			// MemberwiseClone copies every value-typed setting directly, but the four reference
			// members would still point at this instance's objects, so each one is replaced by its
			// own GetCopy to keep edits to the copy from reaching back.
			SolderingSpecification solderingSpecification = (SolderingSpecification)this.MemberwiseClone();
			solderingSpecification.Method = this.Method.GetCopy();
			solderingSpecification.Cleaning = this.Cleaning.GetCopy();
			solderingSpecification.ErrorMonitoring = this.ErrorMonitoring.GetCopy();
			solderingSpecification.ProgramSelectionSignalPortNumberList = this.ProgramSelectionSignalPortNumberList.GetCopy();

			return solderingSpecification;
		}

		// プロパティ項目をシリアライズ
		public void SerializeProperties(List<string> stringList, int hierarchy)
		{
			// Lines at this level share one indent built from hierarchy, and nested objects are
			// written at hierarchy + 1, so each nested block sits one indent level deeper than its
			// tags.
			string strIndent = FileUtility.CleateIndentSaveProject(hierarchy);

			// Each scalar becomes one line holding its tag and its text from
			// StringUtility.ToString; DeserializeProperties matches on tag names, so it does not
			// rely on the order written here.
			stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.ProgramSelectionSignalOutportCount), typeof(HierarchyProperties), HierarchyProperties.ProgramSelectionSignalOutportCount));
			stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.ProgramSelectionSignalSetupTime), typeof(HierarchyProperties), HierarchyProperties.ProgramSelectionSignalSetupTime));

			// Start tag, the list's own lines one level deeper, then end tag;
			// DeserializeProperties later finds this block again through SearchEndTagXML.
			stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ProgramSelectionSignalPortNumberList));
			this.ProgramSelectionSignalPortNumberList.SerializeProperties(stringList, hierarchy + 1);
			stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ProgramSelectionSignalPortNumberList));

			stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.ReadySignalInportNumber), typeof(HierarchyProperties), HierarchyProperties.ReadySignalInportNumber));
			stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.HeaterPowerOnSignalOutput), typeof(HierarchyProperties), HierarchyProperties.HeaterPowerOnSignalOutput));
			stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.HeaterPowerOnSignalOutportNumber), typeof(HierarchyProperties), HierarchyProperties.HeaterPowerOnSignalOutportNumber));
			stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.HeaterPowerOnSignalTurnOffAfterProgramTermination), typeof(HierarchyProperties), HierarchyProperties.HeaterPowerOnSignalTurnOffAfterProgramTermination));

			stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Method));
			this.Method.SerializeProperties(stringList, hierarchy + 1);
			stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Method));

			stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Cleaning));
			this.Cleaning.SerializeProperties(stringList, hierarchy + 1);
			stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Cleaning));

			stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorMonitoring));
			this.ErrorMonitoring.SerializeProperties(stringList, hierarchy + 1);
			stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ErrorMonitoring));
		}

		// プロパティ項目をデシリアライズ
		public void DeserializeProperties(List<string> stringList, int hierarchy)
		{
			// Scans every line once, handling only lines that open a tag at this level's exact
			// indent; closing tags at this level are passed over.
			string strIndent = FileUtility.CleateIndentSaveProject(hierarchy);

			for (int i = 0; i < stringList.Count; i++)
			{
				string str = stringList[i];

				if (str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
					!str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
				{
					// The tag text must name a HierarchyProperties member, or Enum.Parse throws an
					// ArgumentException that leaves this method unwrapped because it sits outside
					// the try blocks; recognised names with no case below are ignored.
					HierarchyProperties enumProperty = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(str));

					switch (enumProperty)
					{
						case HierarchyProperties.ProgramSelectionSignalOutportCount:
							try
							{
								// The element text is parsed here and again by the property
								// setter, and a failure in either is rethrown as a new exception
								// built from this field's resource message and the original
								// exception.
								string element = FileUtility.GetElement1LineProject(str);
								int? n = Attribute.ProgramSelectionSignalOutportCount.Parse(element);
								// n.Value throws when Parse returns null, and that failure is
								// reported through the same wrapped message.
								this.ProgramSelectionSignalOutportCount = n.Value;
							}
							catch (Exception e)
							{
								throw new Exception(Project.CreateExceptionMessage(Resources.String0066, e));
							}

							break;
						case HierarchyProperties.ProgramSelectionSignalSetupTime:
							try
							{
								string element = FileUtility.GetElement1LineProject(str);
								double? dbl = Attribute.ProgramSelectionSignalSetupTime.Parse(element);
								// dbl.Value throws on a null parse result, so while loading, a
								// setup time must be present even though the property itself
								// accepts null.
								this.ProgramSelectionSignalSetupTime = dbl.Value;
							}
							catch (Exception e)
							{
								throw new Exception(Project.CreateExceptionMessage(Resources.String0070, e));
							}

							break;
						case HierarchyProperties.ProgramSelectionSignalPortNumberList:
							{
								int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ProgramSelectionSignalPortNumberList);
								// If the returned index is not after i, the list is left unchanged
								// and scanning simply continues with the next line.
								if (i < iEndTag)
								{
									var strCaptureList = stringList.GetRange(i, iEndTag - i);
									this.ProgramSelectionSignalPortNumberList.DeserializeProperties(strCaptureList, hierarchy + 1);
									i = iEndTag;
								}
							}
							break;
						case HierarchyProperties.ReadySignalInportNumber:
							try
							{
								string element = FileUtility.GetElement1LineProject(str);
								this.ReadySignalInportNumber = Attribute.ReadySignalInportNumber.Parse(element);
							}
							catch (Exception e)
							{
								throw new Exception(Project.CreateExceptionMessage(Resources.String0072, e));
							}

							break;
						case HierarchyProperties.HeaterPowerOnSignalOutput:
							try
							{
								string element = FileUtility.GetElement1LineProject(str);
								this.HeaterPowerOnSignalOutput = Attribute.HeaterPowerOnSignalOutput.Parse(element);
							}
							catch (Exception e)
							{
								throw new Exception(Project.CreateExceptionMessage(Resources.String0076, e));
							}

							break;
						case HierarchyProperties.HeaterPowerOnSignalOutportNumber:
							try
							{
								string element = FileUtility.GetElement1LineProject(str);
								this.HeaterPowerOnSignalOutportNumber = Attribute.HeaterPowerOnSignalOutportNumber.Parse(element);
							}
							catch (Exception e)
							{
								throw new Exception(Project.CreateExceptionMessage(Resources.String0077, e));
							}

							break;
						case HierarchyProperties.HeaterPowerOnSignalTurnOffAfterProgramTermination:
							try
							{
								string element = FileUtility.GetElement1LineProject(str);
								this.HeaterPowerOnSignalTurnOffAfterProgramTermination = Attribute.HeaterPowerOnSignalTurnOffAfterProgramTermination.Parse(element);
							}
							catch (Exception e)
							{
								throw new Exception(Project.CreateExceptionMessage(Resources.String0078, e));
							}

							break;
						case HierarchyProperties.Method:
							{
								// Method, Cleaning and ErrorMonitoring blocks are cut out and
								// handed down exactly like the port number list above.
								int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Method);
								if (i < iEndTag)
								{
									var strCaptureList = stringList.GetRange(i, iEndTag - i);
									this.Method.DeserializeProperties(strCaptureList, hierarchy + 1);
									i = iEndTag;
								}
							}
							break;
						case HierarchyProperties.Cleaning:
							{
								int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Cleaning);
								if (i < iEndTag)
								{
									var strCaptureList = stringList.GetRange(i, iEndTag - i);
									this.Cleaning.DeserializeProperties(strCaptureList, hierarchy + 1);
									i = iEndTag;
								}
							}
							break;
						case HierarchyProperties.ErrorMonitoring:
							{
								int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ErrorMonitoring);
								if (i < iEndTag)
								{
									var strCaptureList = stringList.GetRange(i, iEndTag - i);
									this.ErrorMonitoring.DeserializeProperties(strCaptureList, hierarchy + 1);
									i = iEndTag;
								}
							}
							break;
					}
				}
			}
		}

		#endregion

		#region プライベート変数

		/// <summary>
		/// Fields start at each attribute's default, so when a new instance is loaded from lines
		/// that lack a tag, that setting keeps its default.
		/// </summary>
		private int m_ProgramSelectionSignalOutportCount = Attribute.ProgramSelectionSignalOutportCount.DefaultValue.Value;
		private double? m_ProgramSelectionSignalSetupTime = Attribute.ProgramSelectionSignalSetupTime.DefaultValue;
		private int? m_ReadySignalInportNumber = Attribute.ReadySignalInportNumber.DefaultValue;
		private bool m_HeaterPowerOnSignalOutput = Attribute.HeaterPowerOnSignalOutput.DefaultValue;
		private int? m_HeaterPowerOnSignalOutportNumber = Attribute.HeaterPowerOnSignalOutportNumber.DefaultValue;
		private bool m_HeaterPowerOnSignalTurnOffAfterProgramTermination = Attribute.HeaterPowerOnSignalTurnOffAfterProgramTermination.DefaultValue;

		#endregion
	}
}
