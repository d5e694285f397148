/*
 * Sets the value rules and saved element names for SolderingSpecification's port, timing and
 * heater settings, and gives the nested PrePositioningData its own rules, names and reader for
 * seven relative-move values. PrePositioningData.DeserializeProperties scans saved lines and maps
 * each opening tag at its own indent to a HierarchyProperties member by name. It then parses the
 * element text with the Attribute entry of the same name and stores the result in the property of
 * the same name. The X, Y, Z and R offsets allow -99999.999 to 99999.999 with default 0.0;
 * Velocity allows 1 to 9999 with default 30; Acceleration and Deceleration allow 0.01 to 9.99 with
 * default 0.3; all of them allow null.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
	/// <summary>
	/// データの仕様を記したクラス
	/// </summary>
	public partial class SolderingSpecification
	{
		#region フィールド


		/// <summary>
		/// 属性値
		/// </summary>
#pragma warning disable 0169
		private static class Attribute
		{
			#region フィールド


			/// <summary>
			/// プログラム選択信号出力ポート数
			/// </summary>
			public static IntAttribute ProgramSelectionSignalOutportCount = new IntAttribute
			(
				0,
				16,
				0,
				false
			);

			/// <summary>
			/// プログラム選択信号設定時間
			/// </summary>
			public static DoubleAttribute ProgramSelectionSignalSetupTime = new DoubleAttribute
			(
				0.01,
				99.0,
				0.1,
				false
			);

			/// <summary>
			/// 動作終了信号入力ポート番号
			/// </summary>
			public static IntAttribute ReadySignalInportNumber = new IntAttribute
			(
				0,
				9999,
				0,
				false
			);

			/// <summary>
			/// ヒーター電源ON信号出力
			/// </summary>
			public static BoolAttribute HeaterPowerOnSignalOutput = new BoolAttribute
			(
				false
			);

			/// <summary>
			/// ヒーター電源ON信号出力ポート番号
			/// </summary>
			public static IntAttribute HeaterPowerOnSignalOutportNumber = new IntAttribute
			(
				0,
				9999,
				nullable: true
			);

			/// <summary>
			/// プログラム終了時ヒーター電源OFF
			/// </summary>
			public static BoolAttribute HeaterPowerOnSignalTurnOffAfterProgramTermination = new BoolAttribute
			(
				false
			);


			#endregion
		}
#pragma warning restore 0169
		/// <summary>
		/// 階層構造のプロパティ
		/// </summary>
		private enum HierarchyProperties
		{
			#region 列挙隊


			/// <summary>
			/// プログラム選択信号出力ポート数
			/// </summary>
			ProgramSelectionSignalOutportCount,

			/// <summary>
			/// プログラム選択信号設定時間
			/// </summary>
			ProgramSelectionSignalSetupTime,

			/// <summary>
			/// プログラム選択信号出力ポート番号保持リスト
			/// </summary>
			ProgramSelectionSignalPortNumberList,

			/// <summary>
			/// 動作終了信号入力ポート番号
			/// </summary>
			ReadySignalInportNumber,

			/// <summary>
			/// ヒーター電源ON信号出力有効/無効
			/// </summary>
			HeaterPowerOnSignalOutput,

			/// <summary>
			/// ヒーター電源ON信号出力ポート番号
			/// </summary>
			HeaterPowerOnSignalOutportNumber,

			/// <summary>
			/// プログラム終了時ヒーター電源OFFの要否
			/// </summary>
			HeaterPowerOnSignalTurnOffAfterProgramTermination,


			/// <summary>
			/// 工法パラメータ
			/// </summary>
			Method,

			/// <summary>
			/// 掃除
			/// </summary>
			Cleaning,

			/// <summary>
			/// エラー集中監視
			/// </summary>
			ErrorMonitoring,


			#endregion
		}


		#endregion

		/// <summary>
		/// ダイペンPTP前後位置条件データのプロパティ群を保持するクラス
		/// </summary>
		public partial class PrePositioningData
		{
			#region メソッド


			/// <summary>
			/// 階層構造のプロパティ
			/// </summary>
			private enum HierarchyProperties
			{
				#region 列挙体


				/// <summary>
				/// X軸相対位置
				/// </summary>
				RelativeX,

				/// <summary>
				/// Y軸相対位置
				/// </summary>
				RelativeY,

				/// <summary>
				/// Z軸相対位置
				/// </summary>
				RelativeZ,

				/// <summary>
				/// R軸相対位置
				/// </summary>
				RelativeR,

				/// <summary>
				/// 速度
				/// </summary>
				Velocity,

				/// <summary>
				/// 加速度
				/// </summary>
				Acceleration,

				/// <summary>
				/// 減速度
				/// </summary>
				Deceleration,


				#endregion
			}

			/// <summary>
			/// 属性値
			/// </summary>
			private static class Attribute
			{
				#region フィールド


				/// <summary>
				/// ダイペンPTP前後位置条件データ
				/// </summary>
				public static DoubleAttribute RelativeX = new DoubleAttribute
				(
					minValue: -99999.999,
					maxValue:  99999.999,
					defaultValue: 0.0,
					nullable: true
				);

				/// <summary>
				/// ダイペンPTP前後位置条件データ
				/// </summary>
				public static DoubleAttribute RelativeY = new DoubleAttribute
				(
					minValue: -99999.999,
					maxValue:  99999.999,
					defaultValue: 0.0,
					nullable: true
				);

				/// <summary>
				/// ダイペンPTP前後位置条件データ
				/// </summary>
				public static DoubleAttribute RelativeZ = new DoubleAttribute
				(
					minValue: -99999.999,
					maxValue:  99999.999,
					defaultValue: 0.0,
					nullable: true
				);

				/// <summary>
				/// ダイペンPTP前後位置条件データ
				/// </summary>
				public static DoubleAttribute RelativeR = new DoubleAttribute
				(
					minValue: -99999.999,
					maxValue:  99999.999,
					defaultValue: 0.0,
					nullable: true
				);

				/// <summary>
				/// ダイペンPTP前後位置条件データ
				/// </summary>
				public static IntAttribute Velocity = new IntAttribute
				(
					minValue: 1,
					maxValue: 9999,
					defaultValue: 30,
					nullable: true
				);

				/// <summary>
				/// ダイペンPTP前後位置条件データ
				/// </summary>
				public static DoubleAttribute Acceleration = new DoubleAttribute
				(
					minValue: 0.01,
					maxValue: 9.99,
					defaultValue: 0.3,
					nullable: true
				);

				/// <summary>
				/// ダイペンPTP前後位置条件データ
				/// </summary>
				public static DoubleAttribute Deceleration = new DoubleAttribute
				(
					minValue: 0.01,
					maxValue: 9.99,
					defaultValue: 0.3,
					nullable: true
				);


				#endregion
			}


			/// <summary>
			/// 保存した内容を読み込む
			/// </summary>
			/// <param name="stringList">文字列リスト</param>
			/// <param name="hierarchy">現在の階層</param>
			public void DeserializeProperties(List<String> stringList, int hierarchy)
			{
				#region 例外を送出する可能性のあるメソッドの呼び出し
				
				
				// Only lines with exactly this indent followed by '<' are read, so hierarchy must
				// match the depth at which the data was written.
				String indent = FileUtility.CleateIndentSaveProject(hierarchy);
				
				
				#endregion
				#region ファイルから項目を読み取る処理

				
				// Tags may come in any order; a property whose tag is absent keeps its current
				// value, and a repeated tag is overwritten by the later line.
				for (Int32 i = 0; i < stringList.Count; i++)
				{
					#region ループ内で使用する変数を初期化


					String line = stringList[i];

					
					#endregion
					#region 保存ファイルの構造に従いpropertyの値を更新する
					

					//条件分岐
					if 
					(
						line.StartsWith(indent + "<") &&
						!line.StartsWith(indent + "</")
					)
					{
						#region 列挙体の型に変換


						// Enum member names double as tag names: Enum.Parse matches them
						// case-sensitively and throws ArgumentException, outside any try, for an
						// unknown tag, so renaming a member stops text written with the old name
						// from loading.
						HierarchyProperties hierarchyProperties = (HierarchyProperties)Enum.Parse(
							typeof(HierarchyProperties),
							FileUtility.ExtractStartTagXML(line)
						);


						#endregion
						#region switch文
						
						
						// Every case follows one pattern: extract the element text, parse it with
						// the same-named Attribute entry, assign it, and on failure throw a new
						// Exception built from that field's resource message. Adding a field
						// therefore needs an enum member, an Attribute entry and a case here.
						switch (hierarchyProperties)
						{
							// RelativeX failures use String0080; Y, Z, R, Velocity, Acceleration
							// and Deceleration use String0081 to String0086 in that order.
							case HierarchyProperties.RelativeX:
							{
								#region 例外を送出する可能性のあるメソッドの呼び出し


								try
								{
									// Only this one line is passed in, so the value has to sit on
									// the same line as its opening tag.
									String value = FileUtility.GetElement1LineProject(line);


									//設定値を取得し、必要なら例外送出、もしくはデフォルト値で補う
									this.RelativeX = Attribute.RelativeX.Parse(value);
								}
								catch (Exception ex)
								{
									// The new Exception carries only the built message and does
									// not set ex as its inner exception, so callers see the cause
									// only as far as CreateExceptionMessage writes it into the
									// text.
									throw new Exception(Project.CreateExceptionMessage(
										Resources.String0080,
										ex
									));
								}


								#endregion
								break;
							}
							case HierarchyProperties.RelativeY:
							{
								#region 例外を送出する可能性のあるメソッドの呼び出し


								try
								{
									String value = FileUtility.GetElement1LineProject(line);


									//設定値を取得し、必要なら例外送出、もしくはデフォルト値で補う
									this.RelativeY = Attribute.RelativeY.Parse(value);
								}
								catch (Exception ex)
								{
									throw new Exception(Project.CreateExceptionMessage(
										Resources.String0081,
										ex
									));
								}


								#endregion
								break;
							}
							case HierarchyProperties.RelativeZ:
							{
								#region 例外を送出する可能性のあるメソッドの呼び出し


								try
								{
									String value = FileUtility.GetElement1LineProject(line);


									//設定値を取得し、必要なら例外送出、もしくはデフォルト値で補う
									this.RelativeZ = Attribute.RelativeZ.Parse(value);
								}
								catch (Exception ex)
								{
									throw new Exception(Project.CreateExceptionMessage(
										Resources.String0082,
										ex
									));
								}


								#endregion
								break;
							}
							case HierarchyProperties.RelativeR:
							{
								#region 例外を送出する可能性のあるメソッドの呼び出し


								try
								{
									String value = FileUtility.GetElement1LineProject(line);


									//設定値を取得し、必要なら例外送出、もしくはデフォルト値で補う
									this.RelativeR = Attribute.RelativeR.Parse(value);
								}
								catch (Exception ex)
								{
									throw new Exception(Project.CreateExceptionMessage(
										Resources.String0083,
										ex
									));
								}


								#endregion
								break;
							}
							// Velocity's text goes to an IntAttribute, the only integer rule of
							// the seven, with range 1 to 9999 and default 30.
							case HierarchyProperties.Velocity:
							{
								#region 例外を送出する可能性のあるメソッドの呼び出し


								try
								{
									String value = FileUtility.GetElement1LineProject(line);


									//設定値を取得し、必要なら例外送出、もしくはデフォルト値で補う
									this.Velocity = Attribute.Velocity.Parse(value);
								}
								catch (Exception ex)
								{
									throw new Exception(Project.CreateExceptionMessage(
										Resources.String0084,
										ex
									));
								}


								#endregion
								break;
							}
							// Acceleration and Deceleration share the 0.01 to 9.99 range and the
							// 0.3 default, but each keeps its own Attribute entry and error
							// message.
							case HierarchyProperties.Acceleration:
							{
								#region 例外を送出する可能性のあるメソッドの呼び出し


								try
								{
									String value = FileUtility.GetElement1LineProject(line);


									//設定値を取得し、必要なら例外送出、もしくはデフォルト値で補う
									this.Acceleration = Attribute.Acceleration.Parse(value);
								}
								catch (Exception ex)
								{
									throw new Exception(Project.CreateExceptionMessage(
										Resources.String0085,
										ex
									));
								}


								#endregion
								break;
							}
							case HierarchyProperties.Deceleration:
							{
								#region 例外を送出する可能性のあるメソッドの呼び出し


								try
								{
									String value = FileUtility.GetElement1LineProject(line);


									//設定値を取得し、必要なら例外送出、もしくはデフォルト値で補う
									this.Deceleration = Attribute.Deceleration.Parse(value);
								}
								catch (Exception ex)
								{
									throw new Exception(Project.CreateExceptionMessage(
										Resources.String0086,
										ex
									));
								}


								#endregion
								// No default branch is needed, because Enum.Parse has already
								// limited the value to these seven members and each one has a
								// case.
								break;
							}
						}


						#endregion
					}


					#endregion

				}


				#endregion
			}


			#endregion
		}
	}
}
