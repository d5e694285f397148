/*
 * Loads one project program from the lines of a saved project file, reading the tags one indent
 * level below the project tag. Nested blocks (action list, arch data, dispense-back data, and the
 * soldering, screw-tightening, dispensing and simulation blocks) are cut out by their matching end
 * tag and handed to their own readers. Single-line tags set scalar properties directly. Several
 * steps depend on tags appearing earlier in the file. After the actions are read, each moving
 * action is linked to a dispensing pattern number, and a default SimulationProperty is created
 * when the file has none. A nested dispensing generator class holds position offsets and builds
 * dispense-back paths.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
	#region Projectクラス
	/// <summary>
	/// プロジェクトの1つの動作プログラムを表すクラスです。<br />
	/// ActionListクラスを内包しています。<br />
	/// </summary>
	public partial class Project : IDisposable
	{
		/// <summary>
		/// プロジェクトファイル書式のファイルから読み込んで、内部を設定する
		/// </summary>
		/// <param name="listSaveFileString">読み込んだファイルの情報</param>
		/// <param name="hierarchy">階層。デバッグ用に数えている。保存時にもインデントしている。</param>
		public void ReadProjectClass(List<string> listSaveFileString, int hierarchy)
		{
			FileUtility.CleateIndentSaveProject(hierarchy);
			// Children of the project tag sit one level deeper, so only lines with this deeper
			// indent are matched as the project's own tags.
			hierarchy++;
			// Records whether a SimulationProperty block was seen, so that a default one is
			// created after the loop only when the file lacks it.
			bool isSimulationProperty = false;
			// Stays empty unless a Version tag is read before the SimulationProperty block,
			// because the simulation data is deserialized only when a version is present.
			string version = String.Empty;
			for (int index = 0; index < listSaveFileString.Count; index++)
			{
				string itemString = listSaveFileString[index];
				// Only opening tags at exactly the child indent are handled. Closing tags and
				// deeper lines fail this test and are passed over, which lets the scan step
				// through the inside of any block that is not consumed.
				if (itemString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
				 && !itemString.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
				{
					// Enum.Parse throws when the tag name is not a SaveProjectHierarchy member, so
					// an unknown child tag stops the whole read.
					var enumType = (SaveProjectHierarchy)Enum.Parse(typeof(SaveProjectHierarchy), FileUtility.ExtractStartTagXML(itemString));
					if (enumType == SaveProjectHierarchy.ActionList)
					{
						int endIndex = FileUtility.SearchEndTagXML(listSaveFileString,
															index,
															hierarchy,
															typeof(SaveProjectHierarchy),
															SaveProjectHierarchy.ActionList);
						// If no end index past the start is found, the loop stops and the
						// remaining lines of the file are not read.
						if (index >= endIndex)
						{
							break;
						}
						List<string> actionList = listSaveFileString.GetRange(index, endIndex - index);
						m_actionList.ReadActionListClass(actionList, hierarchy);
						// The loop's index++ then resumes on the line just after the closing tag.
						index = endIndex;
						//ディスペンサー動作データ設定
						for (int j = 0; j < m_actionList.Count; j++)
						{
							if (m_actionList[j].Type == ActionType.PointMove)
							{
								if (m_actionList[j].DispenseBackData.Effective)
								{
									m_actionList[j].DispenseData.MovingPatternNo = this.DispensingSpecification.DispensingPatternPoint.SetupDispenseBackData(m_actionList[j].DispenseBackData.Position.GetCopy(), 0);
								}
							}
							else if (m_actionList[j].Type == ActionType.LineMove
								|| m_actionList[j].Type == ActionType.ArcMove
								|| m_actionList[j].Type == ActionType.CircleMove)
							{
								if (m_actionList[j].DispenseBackData.Effective)
								{
									m_actionList[j].DispenseData.MovingPatternNo = this.DispensingSpecification.DispensingPatternLine.SetupDispenseBackData(m_actionList[j].DispenseBackData.Position.GetCopy(), 0);
								}
							}
						}
                    }
                    else if (enumType == SaveProjectHierarchy.ArchData)
                    {
                        // Arch data is sliced the same way as the action list, including its
                        // opening tag line.
                        int endIndex = FileUtility.SearchEndTagXML(listSaveFileString,
                            index,
                            hierarchy,
                            typeof(SaveProjectHierarchy),
                            SaveProjectHierarchy.ArchData);
                        if (index >= endIndex)
                        {
                            break;
                        }
                        List<string> archData = listSaveFileString.GetRange(index, endIndex - index);
                        this.ArchData.ReadArchDataClass(archData, hierarchy);
                        index = endIndex;
                    }
					else if (enumType == SaveProjectHierarchy.DispenseBackData)
					{
						// Outside the Dispensing specification this block is not consumed. Its
						// inner lines are deeper than the child indent, so the scan passes over
						// them without error.
						if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Dispensing)
						{
							int endIndex = FileUtility.SearchEndTagXML(listSaveFileString,
																index,
																hierarchy,
																typeof(SaveProjectHierarchy),
																SaveProjectHierarchy.DispenseBackData);
							if (index >= endIndex)
							{
								break;
							}
							List<string> dispenseBackData = listSaveFileString.GetRange(index, endIndex - index);
							// The reader takes WaitTimeAfterDispenseBack, so only a value read
							// from an earlier tag is used here. It returns nullable point and line
							// pattern numbers for the shared dispense-back motion.
							this.DispensingSpecification.ReadDispenseBackDataClass(dispenseBackData, hierarchy, this.WaitTimeAfterDispenseBack, out Int32? ptMoveBack, out Int32? lnMoveBack);
							index = endIndex;
							//ディスペンサー動作データ設定
							for (int j = 0; j < m_actionList.Count; j++)
							{
								if (m_actionList[j].Type == ActionType.PointMove)
								{
									if (m_actionList[j].Dispense == true && m_actionList[j].DispenseBackData.Effective == false)
									{
										m_actionList[j].DispenseData.MovingPatternNo = ptMoveBack;
									}
								}
								else if (m_actionList[j].Type == ActionType.LineMove
									|| m_actionList[j].Type == ActionType.ArcMove
									|| m_actionList[j].Type == ActionType.CircleMove)
								{
									if (m_actionList[j].Dispense == true && m_actionList[j].DispenseBackData.Effective == false)
									{
										m_actionList[j].DispenseData.MovingPatternNo = lnMoveBack;
									}
								}
							}
						}
					}
					else if (enumType == SaveProjectHierarchy.SolderingSpecification)
					{
						if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Soldering)
						{
							int endIndex = FileUtility.SearchEndTagXML(listSaveFileString,
																index,
																hierarchy,
																typeof(SaveProjectHierarchy),
																SaveProjectHierarchy.SolderingSpecification);
							if (index >= endIndex)
							{
								break;
							}
							List<string> solderingSpecification = listSaveFileString.GetRange(index + 1, endIndex - index - 1);
							SolderingSpecification.DeserializeProperties(solderingSpecification, hierarchy + 1);
							index = endIndex;
						}
						else
						{
							// A specification block that does not match the current SelGenerator
							// specification aborts the read, unlike the dispense-back block, which
							// is skipped.
							throw new Exception(Resources.ErrorString0013);
						}
					}
					else if (enumType == SaveProjectHierarchy.ScrewTighteningSpecification)
					{
						if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.ScrewTightening)
						{
							int endIndex = FileUtility.SearchEndTagXML(listSaveFileString,
																index,
																hierarchy,
																typeof(SaveProjectHierarchy),
																SaveProjectHierarchy.ScrewTighteningSpecification);
							if (index >= endIndex)
							{
								break;
							}
							List<string> screwTighteningSpecification = listSaveFileString.GetRange(index + 1, endIndex - index - 1);
							ScrewTighteningSpecification.DeserializeProperties(screwTighteningSpecification, hierarchy + 1);
							index = endIndex;
						}
						else
						{
							throw new Exception(Resources.ErrorString0013);
						}
					}
					else if (enumType == SaveProjectHierarchy.DispensingSpecification)
					{
						if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Dispensing)
						{
							int endIndex = FileUtility.SearchEndTagXML(listSaveFileString,
																index,
																hierarchy,
																typeof(SaveProjectHierarchy),
																SaveProjectHierarchy.DispensingSpecification);
							if (index >= endIndex)
							{
								break;
							}
							List<string> dispensingSpecification = listSaveFileString.GetRange(index + 1, endIndex - index - 1);
							// AxisPattern is passed in, so the dispensing properties see whatever
							// AxisPattern tag was read before this block, or the existing value
							// otherwise.
							this.DispensingSpecification.DeserializeProperties(dispensingSpecification, hierarchy + 1, this.AxisPattern);
							index = endIndex;
						}
						else
						{
							throw new Exception(Resources.ErrorString0013);
						}
					}
                    else if (enumType == SaveProjectHierarchy.SimulationProperty)
                    {
						isSimulationProperty = true;
						// The object is created before the end tag search, so it exists and the
						// flag is set even when the loop breaks just below.
						SimulationProperty = new SimulationProperty(this);
						int endIndex = FileUtility.SearchEndTagXML(listSaveFileString,
															index,
															hierarchy,
															typeof(SaveProjectHierarchy),
															SaveProjectHierarchy.SimulationProperty);
						if (index >= endIndex)
						{
							break;
						}
						if (version != String.Empty) //読み込んだプロジェクトファイルにバージョンの記述がある場合にだけ以下の処理を実行する
						{
							List<string> simulationProperty = listSaveFileString.GetRange(index + 1, endIndex - index - 1);
							SimulationProperty.DeserializeProperties(simulationProperty, hierarchy + 1);
						}
						// Without a version the block's contents are skipped, leaving the freshly
						// constructed default values.
						index = endIndex;
					}
					else
					{
						string startTag = FileUtility.ExtractStartTagXML(itemString);
						// The text between the first '>' and the first '</' is taken as the value.
						// For example, "<Name>abc</Name>" gives "abc". A line without "</" makes
						// the length negative, and Substring throws.
						string innerString = itemString.Substring(itemString.IndexOf(">") + 1,
														  itemString.IndexOf("</") - itemString.IndexOf(">") - 1);
						SaveProjectHierarchy projectType = (SaveProjectHierarchy)Enum.Parse(typeof(SaveProjectHierarchy), startTag);
						switch (projectType)
						{
							case SaveProjectHierarchy.Version: version = innerString; break;
							case SaveProjectHierarchy.Name: Name = innerString; break;
							// Enum-typed properties are stored as integers in the file and cast
							// back here.
							case SaveProjectHierarchy.CoordinateSystemXY: this.CoordinateSystemXY = (CoordinateSystemXY)StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.AxisPattern: AxisPattern = StringUtility.ToUShort(innerString); break;
							case SaveProjectHierarchy.SoftLimitMinusX: SoftLimitMinusX = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.SoftLimitPlusX: SoftLimitPlusX = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.SoftLimitMinusY: SoftLimitMinusY = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.SoftLimitPlusY: SoftLimitPlusY = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.SoftLimitMinusZ: SoftLimitMinusZ = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.SoftLimitPlusZ: SoftLimitPlusZ = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.SoftLimitMinusR: SoftLimitMinusR = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.SoftLimitPlusR: SoftLimitPlusR = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.ZaxisDirection: this.ZaxisDirection = (ZaxisDirection)StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.CycleCount: CycleCount = StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.CycleTriggerType: this.CycleTriggerType = (CycleTriggerType)StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.CycleTriggerPortNumber: CycleTriggerPortNumber = StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.DispenserMode: this.DispenserMode = (DispenserMode)StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.DispenseCommandPortNumber: DispenseCommandPortNumber = StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.DispenseResponsePortNumber: DispenseResponsePortNumber = StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.CpVel: CpVel = StringUtility.ToUShort(innerString); break;
							case SaveProjectHierarchy.CpAcc: CpAcc = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.CpDcl: CpDcl = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.PointDispenseTime: PointDispenseTime = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.WaitTimeAfterPointDispense: WaitTimeAfterPointDispense = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.WaitTimeBeforeDispenseMove: WaitTimeBeforeDispenseMove = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.WaitTimeAfterLineDispense: WaitTimeAfterLineDispense = StringUtility.ToDouble(innerString); break;
							// The WaitTimeAfterDispense tag sets both the point and the line wait times to the
							// same value.
							case SaveProjectHierarchy.WaitTimeAfterDispense: WaitTimeAfterPointDispense = StringUtility.ToDouble(innerString); WaitTimeAfterLineDispense = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.WaitTimeAfterDispenseBack: WaitTimeAfterDispenseBack = StringUtility.ToDouble(innerString); break;
							case SaveProjectHierarchy.HomeAxisPattern1: HomeAxisPattern1 = StringUtility.ToUShort(innerString); break;
							case SaveProjectHierarchy.HomeAxisPattern2: HomeAxisPattern2 = StringUtility.ToUShort(innerString); break;
							case SaveProjectHierarchy.HomeAxisPattern3: HomeAxisPattern3 = StringUtility.ToUShort(innerString); break;
							case SaveProjectHierarchy.HomeAxisPattern4: HomeAxisPattern4 = StringUtility.ToUShort(innerString); break;
							case SaveProjectHierarchy.PositionNumberTop: PositionNumberTop = StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.CycleTopTagNumber: CycleTopTagNumber = StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.CycleCountVariableNumber: CycleCountVariableNumber = StringUtility.ToInt(innerString); break;
							case SaveProjectHierarchy.WorkHomeSubroutineNumber: WorkHomeSubroutineNumber = StringUtility.ToInt(innerString); break;
							// The controller's position in Define.CodeSystemControllers, after
							// casting to Byte, selects a bit of Settings.SupportedControllers. For
							// example, a controller at index 2 tests mask 4. A clear bit rejects
							// the file with ErrorString0013.
							case SaveProjectHierarchy.ControllerType: ControllerType = StringUtility.ToLong(innerString);
                                if ((Settings.SupportedControllers & (1 << (Array.IndexOf(Define.CodeSystemControllers, (Byte)this.ControllerType)))) == 0)
                                {
                                    throw new Exception(Resources.ErrorString0013);
                                }
                                break;
							case SaveProjectHierarchy.OutFunctionPosition:
								{
									OutFunctionPosition = StringUtility.ToLong(innerString);
									// Any nonzero position enables the out function on the action
									// list. Zero disables it.
									m_actionList.EnableOutFunction = (OutFunctionPosition != 0) ? true : false;
									break;
								}
							// Tags without a single-line handler here are ignored.
							default: break;
						}
					}
				}
			}

			// Gives a file without a SimulationProperty block a default object, so the property is
			// set whenever the read returns normally.
			if (!isSimulationProperty)
			{
				SimulationProperty = new SimulationProperty(this);
			}
		}

		/// <summary>
		/// 例外発生の説明文字列を作成する
		/// </summary>
		/// <param name="variableName">変数の名前。例外発生時の説明文字列に入る</param>
		/// <param name="exception">発生した例外クラス</param>
		public static string CreateExceptionMessage(string variableName, Exception exception)
		{
			// The variable name comes first, followed by a resource suffix chosen by exception
			// type. ArgumentNullException and OverflowException each have their own text, and
			// every other exception gets ErrorString0068. For example, "CycleCount" with an
			// OverflowException yields "CycleCount" plus ErrorString0067.
			var exceptionMessage = variableName;
			if (exception is ArgumentNullException)
			{
				exceptionMessage += Resources.ErrorString0066;
			}
			else if (exception is OverflowException)
			{
				exceptionMessage += Resources.ErrorString0067;
			}
			else
			{
				exceptionMessage += Resources.ErrorString0068;
			}

			return exceptionMessage;
		}

		private partial class SelDataFuncDispensing : SelDataFuncBase
		{
			#region constant
			/// <summary>
			/// Five offsets, 0 to 4, one for each named position.
			/// </summary>
			private const int TopPositionNumberOffset = 0;
			private const int WorkHomePositionNumberOffset = 1;
			private const int CommonArchStartTriggerPositionNumberOffset = 2;
			private const int CommonArchEndTriggerPositionNumberOffset = 3;
			private const int CommonArchTopPositionNumberOffset = 4;
			private const int SimpleArchZ = 1095;
			private const int SimpleArchDestination = 1096;
			private const int SimpleArchMotion = 98;
			#endregion
			#region constructor
			public SelDataFuncDispensing(Project project, CycleTime cycleTime)
				: base(project, cycleTime)
			{
				// The position sub-program generator gets this instance and the same cycleTime
				// that was passed to the base constructor.
				m_generateSubProgramPosition = new GenerateSubProgramPositionDispense(project, this, cycleTime);
			}
			#endregion
			#region method
			/// <summary>
			/// ディスペンス動作の終了動作(退避動作)の動作カーブデータを設定する
			/// </summary>
			/// <param name="start">退避動作の始端</param>
			/// <param name="end">退避動作の終端</param>
			private List<MovingPath> CreateDispenseBackMovingPath(Vector3 start, Vector3 end)
			{
				// The path is a straight line from start to end. It uses the action list's normal
				// line colour but the arch line width and pattern.
				return CreateLineMovingPath(start, end, m_project.ActionList.NormalLineColor, Action.ActionList.ArchLineWidth, Action.ActionList.ArchLinePattern);
			}
			#endregion
			#region inner-class
			/// <summary>
			/// Assigned only in the constructor.
			/// </summary>
			private GenerateSubProgramPositionDispense m_generateSubProgramPosition;
			#endregion
		}
	}
	#endregion
}
