/*
 * Holds sixteen nullable program selection signal port numbers and moves them to and from
 * indented, one-tag-per-line saved text. Every write, whether from the constructor, the indexer,
 * GetCopy or DeserializeProperties, passes through the shared attribute declared at the bottom,
 * which has range 0 to 9999 and allows null. SerializeProperties writes the slots in index order,
 * and DeserializeProperties fills them in the order their lines appear, so the two rely on the
 * same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
	/// <summary>
	/// プログラム選択信号出力ポート番号保持リストのクラス
	/// </summary>
	public class ProgramSelectionSignalPortNumberList
	{
		#region プロパティ
		

		/// <summary>
		/// プログラム選択信号出力ポート番号配列の取得・設定を行うプロパティ
		/// </summary>
		/// <param name="index">インデックス</param>
		public Int32? this[Int32 index]
		{
			get
			{
				try
				{
					return this.m_ProgramSelectionSignalPortNumber[index];
				}
				catch
				{
					throw;
					
				}
			}
			set
			{
				try
				{
					// The stored value is whatever the attribute's Parse returns for the incoming
					// value, not the raw value itself.
					this.m_ProgramSelectionSignalPortNumber[index] = 
						Attribute.ProgramSelectionSignalPortNumber.Parse(value);
				}
				catch
				{
					throw;
				}
			}
		}
		

		/// <summary>
		/// プログラム選択信号出力ポート番号配列の要素数を取得するプロパティ
		/// </summary>
		public Int32 Count
		{
			get
			{
				// This is always 16, the fixed length of the array created with the field.
				return this.m_ProgramSelectionSignalPortNumber.Length;
			}
		}

		/// <summary>
		/// プログラム選択信号出力ポート番号配列
		/// </summary>
        private Int32?[] m_ProgramSelectionSignalPortNumber = new Int32?[16];


		#endregion
		#region コンストラクタ


		/// <summary>
		/// コンストラクタ
		/// </summary>
        public ProgramSelectionSignalPortNumberList()
		{
			#region プロパティを初期化


            for (Int32 i = 0; i < this.m_ProgramSelectionSignalPortNumber.Length; i++)
            {
                // Every slot starts at the attribute default, so a load that reaches only some
                // slots leaves the others at their defaults.
                this.m_ProgramSelectionSignalPortNumber[i] =
                    Attribute.ProgramSelectionSignalPortNumber.DefaultValue;
            }
            

			#endregion
		}


		#endregion
        #region メソッド


        /// <summary>
        /// 複製を作成する
        /// </summary>
        /// <returns>複製したインスタンス</returns> 
        public ProgramSelectionSignalPortNumberList GetCopy()
        {
            //変数宣言
            ProgramSelectionSignalPortNumberList dataCopy = new ProgramSelectionSignalPortNumberList();



            // The copy starts from defaults and then takes each of the 16 values through both
            // indexers, so each value goes through Parse again; Int32? is a value type, so the two
            // arrays share nothing.
            for (Int32 i = 0; i < this.Count; i++)
            {
                dataCopy[i] = this[i];
				
            }

            return dataCopy;
        }


		/// <summary>
		/// 保存する内容を文字列リストに格納する
		/// </summary>
		/// <param name="stringList">文字列リスト</param>
		/// <param name="hierarchy">現在の階層</param>
		public void SerializeProperties(List<String> stringList, Int32 hierarchy)
		{
			#region 保存用のインデント文字列を作る


			String indent = FileUtility.CleateIndentSaveProject(hierarchy);


			#endregion
			#region 階層構造でのIndexプロパティの保存


			//ポート番号の保存
            for (Int32 i = 0; i < this.Count; i++)
			{
                // Each slot becomes its own line tagged PortNumber, so 16 lines are always
                // appended and only their order records which slot each belongs to.
                stringList.Add(FileUtility.CleateSaveFile1LineProject
                (
                    indent,
                    StringUtility.ToString(this[i]),
                    typeof(HierarchyProperties),
                    HierarchyProperties.PortNumber
                ));
			}


			#endregion
		}


		/// <summary>
		/// 保存した内容を読み込む
		/// </summary>
		/// <param name="stringList">文字列リスト</param>
		/// <param name="hierarchy">現在の階層</param>
		public void DeserializeProperties(List<String> stringList, Int32 hierarchy)
		{
			#region 例外を送出する可能性のあるメソッドの呼び出し


			// This counts the PortNumber lines read so far and is also the next slot to fill; for
			// example, after three such lines, slots 0 to 2 hold file values and slots 3 to 15 are
			// untouched.
			Int32 ptpPatternNumber = 0;
			String indent = FileUtility.CleateIndentSaveProject(hierarchy);


			#endregion
			#region ファイルから項目を読み取る処理
			
			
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


					// Enum.Parse throws ArgumentException for a tag that is not a
					// HierarchyProperties member, and that exception leaves unwrapped because it
					// is outside the try.
					HierarchyProperties hierarchyProperties = (HierarchyProperties)Enum.Parse(
						typeof(HierarchyProperties),
						FileUtility.ExtractStartTagXML(line)
					);


					#endregion
					#region SwitchCase文

					
					switch (hierarchyProperties)
					{
						case HierarchyProperties.PortNumber:
						{
							#region 例外を送出する可能性のあるメソッドの呼び出し


							try
							{
								String value = FileUtility.GetElement1LineProject(line);


								// A seventeenth PortNumber line fails here, and the catch maps it
								// to ErrorString0071 instead of the generic String0071 message.
								if (ptpPatternNumber < (Int32)this.Count)
								{
									this[ptpPatternNumber] = Attribute.ProgramSelectionSignalPortNumber.Parse(value);
								}
								else
								{
									throw new IndexOutOfRangeException();
								}


								//保存ファイルから読み込んだポート番号の数だけループをさせるためにカウントしておく
								ptpPatternNumber++;
							}
							catch (Exception ex)
							{
								if (ex is IndexOutOfRangeException)
								{
									throw new Exception(Resources.ErrorString0071);
								}


								throw new Exception(Project.CreateExceptionMessage(
									Resources.String0071,
									ex
								));
							}


							#endregion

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
		#region 列挙体


		/// <summary>
		/// 階層構造のプロパティ
		/// </summary>
		private enum HierarchyProperties
		{
			#region 列挙体
			

			/// <summary>
			/// ポート番号
			/// </summary>
			PortNumber,


			#endregion
		}
		

		#endregion
		#region 属性値


		/// <summary>
		/// 属性値
		/// </summary>
		private static class Attribute
        {
            #region フィールド


            /// <summary>
            /// ポート番号
            /// </summary>
            public static IntAttribute ProgramSelectionSignalPortNumber = new IntAttribute
            (
                0,
                9999,
                nullable: true
            );


            #endregion
        }


		#endregion
	}
}
