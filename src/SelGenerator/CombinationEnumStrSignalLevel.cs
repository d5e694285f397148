using System;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
	/// <summary>
	/// 組み合わせenumと文字列
	/// </summary>
	public class CombinationEnumStrSignalLevel
	{
		#region プロパティ


		/// <summary>
		/// シグナルの信号レベルを表示
		/// </summary>
		public SignalLevel SignalLevel
		{
			// The private setter fixes the level-caption pair once it is constructed.
			get;
			private set;
		}

		/// <summary>
		/// シグナルの信号レベルの名称
		/// </summary>
		public String Caption
		{
			get;
			private set;
		}

		
		#endregion
		#region コンストラクタとデストラクタ
	

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="signalLevel">信号レベル</param>
		/// <param name="caption">見出し</param>
		public CombinationEnumStrSignalLevel(SignalLevel signalLevel, String caption)
		{

			this.SignalLevel = signalLevel;
			this.Caption = caption;
		}


		#endregion
		#region メソッド


		/// <summary>
		/// 文字列表現を返す(オーバーライド)
		/// </summary>
		/// <returns>文字列表現</returns>
		public override String ToString()
		{
			// Returning Caption lets list controls that show items through ToString display the
			// caption rather than the type name.
			return this.Caption;
		}


		#endregion
	}
}
