/*
 * Describes one cleaning entry of a soldering specification as a small tree: an entry with a
 * defined flag and a name owns a position-movement part, which in turn owns a target position and
 * movement settings. Each level offers the same three operations as the enclosing specification.
 * GetCopy makes a deep copy, SerializeProperties writes tagged lines indented by hierarchy, and
 * DeserializeProperties reads them back by tag and passes nested blocks one level down. Every
 * scalar setter routes its value through the matching Attribute parser, and the position level
 * also turns its optional coordinates into Sel.PositionData with an axis bit mask.
 */
using System;
using System.Collections.Generic;

using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
	public partial class SolderingSpecification
	{
		// ソルダリング クリーニング 情報
		public partial class CleaningInfo
		{
			#region 公開プロパティ

			public bool Defined// 定義する:/しない(false/true)
			{
				get
				{
					return m_Defined;
				}
				set
				{
					// Assignments from code and from loaded text both go through
					// Attribute.Defined.Parse, so both paths store that parser's result.
					m_Defined = Attribute.Defined.Parse(value);
				}
			}
			public string Name// 名称
			{
				get
				{
					return m_Name;
				}
				set
				{
					m_Name = Attribute.Name.Parse(value);
				}
			}
			public CleaningInfoPositionMovement PositionMovement// 位置移動
			{
				get;
				set;
			} = new CleaningInfoPositionMovement();
			public CleaningInfoCleaningDetails CleaningDetails// クリーニング方法
			{
				get;
				set;
			} = new CleaningInfoCleaningDetails();

			#endregion

			#region 公開メソッド

			// クローンを返す
			public CleaningInfo GetCopy()
			{
				// The shallow copy is made first, then PositionMovement and CleaningDetails are
				// replaced with their own copies so the clone shares no nested objects with this
				// entry; Name is a string, which cannot change in place, so sharing it needs no
				// copy.
				CleaningInfo cleaningInfo = (CleaningInfo)this.MemberwiseClone();
				cleaningInfo.PositionMovement = this.PositionMovement.GetCopy();
				cleaningInfo.CleaningDetails = this.CleaningDetails.GetCopy();

				return cleaningInfo;
			}

			// プロパティ項目をシリアライズ
			public void SerializeProperties(List<string> stringList, int hierarchy)
			{
				string strIndent = FileUtility.CleateIndentSaveProject(hierarchy);

				stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.Defined), typeof(HierarchyProperties), HierarchyProperties.Defined));
				// Name is written as is, without StringUtility.ToString, unlike Defined above.
				stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, this.Name, typeof(HierarchyProperties), HierarchyProperties.Name));

				// Each nested part is framed by its own start and end tags, with its lines one
				// hierarchy level deeper, forming the block that DeserializeProperties later cuts
				// out.
				stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PositionMovement));
				this.PositionMovement.SerializeProperties(stringList, hierarchy + 1);
				stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PositionMovement));

				stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.CleaningDetails));
				this.CleaningDetails.SerializeProperties(stringList, hierarchy + 1);
				stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.CleaningDetails));
			}

			// プロパティ項目をデシリアライズ
			public void DeserializeProperties(List<string> stringList, int hierarchy)
			{
				string strIndent = FileUtility.CleateIndentSaveProject(hierarchy);

				// Uses the same scan as the enclosing specification: only opening tags at this
				// level's indent are handled, and an unknown tag name makes Enum.Parse throw
				// outside the try blocks.
				for (int i = 0; i < stringList.Count; i++)
				{
					string str = stringList[i];

					if (str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
						!str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
					{
						HierarchyProperties enumProperty = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(str));

						switch (enumProperty)
						{
							case HierarchyProperties.Defined:
								try
								{
									string element = FileUtility.GetElement1LineProject(str);
									// Loaded text is parsed here and again in the setter, and any
									// failure is rethrown with the resource message for the
									// Defined field.
									this.Defined = Attribute.Defined.Parse(element);
								}
								catch (Exception e)
								{
									throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0110, e));
								}

								break;
							case HierarchyProperties.Name:
								try
								{
									string element = FileUtility.GetElement1LineProject(str);
									this.Name = Attribute.Name.Parse(element);
								}
								catch (Exception e)
								{
									throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0111, e));
								}

								break;
							case HierarchyProperties.PositionMovement:
								{
									int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.PositionMovement);
									if (i < iEndTag)
									{
										var strCaptureList = stringList.GetRange(i, iEndTag - i);
										this.PositionMovement.DeserializeProperties(strCaptureList, hierarchy + 1);
										i = iEndTag;
									}
								}
								break;
							case HierarchyProperties.CleaningDetails:
								{
									int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.CleaningDetails);
									if (i < iEndTag)
									{
										var strCaptureList = stringList.GetRange(i, iEndTag - i);
										this.CleaningDetails.DeserializeProperties(strCaptureList, hierarchy + 1);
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

			private bool m_Defined = Attribute.Defined.DefaultValue;
			private string m_Name = Attribute.Name.DefaultString;

			#endregion

			// クリーニング方法 位置移動
			public partial class CleaningInfoPositionMovement
			{
				#region 公開プロパティ

				public bool MoveToSpecifiedPosition// 指定位置に移動する:/しない(false/true)
				{
					get
					{
						return m_MoveToSpecifiedPosition;
					}
					set
					{
						m_MoveToSpecifiedPosition = Attribute.MoveToSpecifiedPosition.Parse(value);
					}
				}
				public CleaningInfoPosition Position// 位置
				{
					get;
					set;
				} = new CleaningInfoPosition();
				public CleaningInfoMovement Movement// 移動
				{
					get;
					set;
				} = new CleaningInfoMovement();

				#endregion

				#region 公開メソッド

				// クローンを返す
				public CleaningInfoPositionMovement GetCopy()
				{
					// As in CleaningInfo.GetCopy, Position and Movement get their own copies after
					// the shallow clone, so editing the copy's coordinates leaves this instance
					// unchanged.
					CleaningInfoPositionMovement cleaningMethod = (CleaningInfoPositionMovement)this.MemberwiseClone();
					cleaningMethod.Position = this.Position.GetCopy();
					cleaningMethod.Movement = this.Movement.GetCopy();

					return cleaningMethod;
				}

				// プロパティ項目をシリアライズ
				public void SerializeProperties(List<string> stringList, int hierarchy)
				{
					string strIndent = FileUtility.CleateIndentSaveProject(hierarchy);

					// One line for the flag, then Position and Movement as tagged blocks, matching
					// the three cases handled in DeserializeProperties below.
					stringList.Add(FileUtility.CleateSaveFile1LineProject(strIndent, StringUtility.ToString(this.MoveToSpecifiedPosition), typeof(HierarchyProperties), HierarchyProperties.MoveToSpecifiedPosition));

					stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Position));
					this.Position.SerializeProperties(stringList, hierarchy + 1);
					stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Position));

					stringList.Add(strIndent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Movement));
					this.Movement.SerializeProperties(stringList, hierarchy + 1);
					stringList.Add(strIndent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Movement));
				}

				// プロパティ項目をデシリアライズ
				public void DeserializeProperties(List<string> stringList, int hierarchy)
				{
					string strIndent = FileUtility.CleateIndentSaveProject(hierarchy);

					for (int i = 0; i < stringList.Count; i++)
					{
						string str = stringList[i];

						if (str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
							!str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
						{
							// Uses the same tag dispatch as the outer levels; Position and
							// Movement blocks are cut out with SearchEndTagXML and read at
							// hierarchy + 1.
							HierarchyProperties enumProperty = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(str));

							switch (enumProperty)
							{
								case HierarchyProperties.MoveToSpecifiedPosition:
									try
									{
										string element = FileUtility.GetElement1LineProject(str);
										this.MoveToSpecifiedPosition = Attribute.MoveToSpecifiedPosition.Parse(element);
									}
									catch (Exception e)
									{
										throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0109, e));
									}

									break;
								case HierarchyProperties.Position:
									{
										int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Position);
										if (i < iEndTag)
										{
											var strCaptureList = stringList.GetRange(i, iEndTag - i);
											this.Position.DeserializeProperties(strCaptureList, hierarchy + 1);
											i = iEndTag;
										}
									}
									break;
								case HierarchyProperties.Movement:
									{
										int iEndTag = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Movement);
										if (i < iEndTag)
										{
											var strCaptureList = stringList.GetRange(i, iEndTag - i);
											this.Movement.DeserializeProperties(strCaptureList, hierarchy + 1);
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

				private bool m_MoveToSpecifiedPosition = Attribute.MoveToSpecifiedPosition.DefaultValue;

				#endregion

				// クリーニング方法 位置移動 位置
				public partial class CleaningInfoPosition
				{
					#region 公開プロパティ

					public Double? X// Ｘ
					{
						get
						{
							return m_X;
						}
						set
						{
							// Coordinates are nullable, and a null axis is left out of the axis
							// pattern built by GetPositionData.
							m_X = Attribute.X.Parse(value);
						}
					}
					public Double? Y// Ｙ
					{
						get
						{
							return m_Y;
						}
						set
						{
							m_Y = Attribute.Y.Parse(value);
						}
					}
					public Double? Z// Ｚ
					{
						get
						{
							return m_Z;
						}
						set
						{
							m_Z = Attribute.Z.Parse(value);
						}
					}
					public Double? R// Ｒ
					{
						get
						{
							return m_R;
						}
						set
						{
							m_R = Attribute.R.Parse(value);
						}
					}

					#endregion

					#region 公開メソッド

					// クローンを返す
					public CleaningInfoPosition GetCopy()
					{
						// A plain MemberwiseClone; no nested members are replaced afterwards.
						return (CleaningInfoPosition)this.MemberwiseClone();
					}

					// Sel.PositionDataを返す
					public Sel.PositionData GetPositionData()
					{
						// Only axes that have a value are copied, and each one ORs its own bit
						// into AxisPattern (X 1, Y 2, Z 4, R 8). Example: starting from a pattern
						// of 0, with X and Z set and Y and R null, AxisPattern becomes 1 | 4 = 5.
						Sel.PositionData positionData = new Sel.PositionData();

						if (X.HasValue)
						{
							positionData.X = X.Value;
							// In C# the result of | is int, so it is cast back to ushort before
							// being stored.
							positionData.AxisPattern = (ushort)(positionData.AxisPattern | 1);
						}

						if (Y.HasValue)
						{
							positionData.Y = Y.Value;
							positionData.AxisPattern = (ushort)(positionData.AxisPattern | 2);
						}

						if (Z.HasValue)
						{
							positionData.Z = Z.Value;
							positionData.AxisPattern = (ushort)(positionData.AxisPattern | 4);
						}

						if (R.HasValue)
						{
							positionData.R = R.Value;
							positionData.AxisPattern = (ushort)(positionData.AxisPattern | 8);
						}

						return positionData;
					}

					#endregion
				}
			}
		}
	}
}
