/*
 * Stores a straight move as a start and an end position and builds a Line between them at Z = 0.
 * The constructor fills PositionData and VertexName before building the shape from those
 * positions. CheckVertex only requires the two points to be apart, and the centre is their
 * midpoint.
 */
#region Using


using ActionType = BranoFen.Windows.SelGenerator.Action.ActionType;
using PositionData = BranoFen.Windows.SelGenerator.Sel.PositionData;
using Vector2 = BranoFen.Windows.AllProject.Utility.Vector2;
using Vector3 = BranoFen.Windows.AllProject.Utility.Vector3;
using Line = BranoFen.Windows.SelGenerator.Shape.Line;
using ShapeBase = BranoFen.Windows.SelGenerator.Shape.ShapeBase;

#endregion

namespace BranoFen.Windows.SelGenerator.Action
{
	// 直線移動を行う
	public class LineMove : ActionBase
	{
		public static string ActionName = "直線移動";
		public static string StartPointName = "始点";
		public static string EndPointName = "終点";

		// 座標点の表し方
		public class LineVertexNumber : VertexNumber
		{
			/// <summary>
			/// Slots in PositionData and in the Vector2 arrays; the private accessors use the same
			/// literals.
			/// </summary>
			public const int Start = 0;
			public const int End = 1;
		}

		// 接続可能かを返す
		public override bool Connectable
		{
			get { return true; }
		}

		// 始点の座標を取得する
		private PositionData StartPosition
		{
			get { return PositionData[0]; }
			set { PositionData[0] = value; }
		}

		// 終点の座標を取得する
		private PositionData EndPosition
		{
			get { return PositionData[1]; }
			set { PositionData[1] = value; }
		}

		// インスタンスを初期化する
		public LineMove( PositionData start, PositionData end )
			: base( ActionType.LineMove, ActionName )
		{
			// 始点、終点の配列を作成
			PositionData = new PositionData[] { start, end };

			VertexName = new string[] { StartPointName, EndPointName };

			// CreateShape reads PositionData, so it must already hold both points.
			ShapeBase shape = CreateShape( PositionData );
			SetShape( shape );
		}

		// 指定した座標から図形を作成する
		protected override ShapeBase CreateShape( PositionData[] positionAry )
		{
			Vector2[] loc = new Vector2[2]{
					positionAry[LineVertexNumber.Start].GetVector2(),
					positionAry[LineVertexNumber.End].GetVector2()
				};
			return CreateShape( loc );
		}

		// 指定した座標から図形を作成する
		protected override ShapeBase CreateShape( Vector2[] locationAry )
		{
			// Expects at least two entries, in start, end order.
			return new Line( locationAry[LineVertexNumber.Start].ToVector3( 0.0d ), locationAry[LineVertexNumber.End].ToVector3( 0.0d ) );
		}

		// 指定した座標が正しく設定されているか確認する
		protected override bool CheckVertexInner( Vector2[] locationAry )
		{
			return CheckVertex( locationAry );
		}

		// 図の中心となる座標を取得する
		public override Vector2 GetCenterXY()
		{
			Vector2 start = StartPosition.GetVector2();
			// For start (0,0) and end (4,2) the centre returned is (2,1).
			Vector2 end = EndPosition.GetVector2();
			// 始点と終点の中点
			return Vector2.CalculateMidPoint( start, end );
		}

		// 各座標が正しく設定されているか確認する
		// 正ければtrue、間違っていればfalseを返す
		public static bool CheckVertex( Vector2 startLocation, Vector2 endLocation )
		{
			return CheckVertex( new Vector2[] { startLocation, endLocation }  ); 
		}

		// 各座標が正しく設定されているか確認する
		// 正ければtrue、間違っていればfalseを返す
		public static bool CheckVertex( Vector2[] locationAry )
		{
			// 始点と終点の距離が0だとエラー
			if ( CheckVertexDistance( locationAry[LineVertexNumber.Start], locationAry[LineVertexNumber.End] ) == false ) {
				// With only two points, the distance check is the whole test; there is no line
				// test as in the arc and circle moves.
				return false;
			}

			// ここまで来ればOK
			return true;
		}
	}
}
