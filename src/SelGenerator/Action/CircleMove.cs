/*
 * Stores a full-circle move as a start point and two further points on the circle, and builds a
 * Circle shape through them. Positions become Vector2 values, and Circle.CalculateGeometryInfo
 * yields the centre, radius and angles. CheckVertex rejects coincident or collinear points.
 * Because the path returns to its start, the end position is a copy of the start. Reversing the
 * move swaps the two passing points.
 */
#region Using

using System;

using ActionType = BranoFen.Windows.SelGenerator.Action.ActionType;
using PositionData = BranoFen.Windows.SelGenerator.Sel.PositionData;
using Vector2 = BranoFen.Windows.AllProject.Utility.Vector2;
using Vector3 = BranoFen.Windows.AllProject.Utility.Vector3;
using MathUtility = BranoFen.Windows.AllProject.Utility.MathUtility;
using Circle = BranoFen.Windows.SelGenerator.Shape.Circle;
using ShapeBase = BranoFen.Windows.SelGenerator.Shape.ShapeBase;

#endregion

namespace BranoFen.Windows.SelGenerator.Action
{
	// 円移動を行う
	public class CircleMove : ActionBase
	{
		public static string ActionName = "円移動";
		public static string StartPointName = "始点";
		public static string Pass1PointName = "通過点1";
		public static string Pass2PointName = "通過点2";

		// 座標点の表し方
		public class CircleVertexNumber : VertexNumber
		{
			/// <summary>
			/// Slots in PositionData; the private accessors use the same literals.
			/// </summary>
			public const int Start = 0;
			public const int Pass1 = 1;
			public const int Pass2 = 2;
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

		// 通過点１の座標を取得する
		private PositionData Pass1Position
		{
			get { return PositionData[1]; }
			set { PositionData[1] = value; }
		}

		// 通過点２の座標を取得する
		private PositionData Pass2Position
		{
			get { return PositionData[2]; }
			set { PositionData[2] = value; }
		}

		// インスタンスを初期化する
		public CircleMove( PositionData start, PositionData pass1, PositionData pass2 )
			: base( ActionType.CircleMove, ActionName )
		{
			// 始点、続く２点の配列を作成
			PositionData = new PositionData[] { start, pass1, pass2 };

			VertexName = new string[] { StartPointName, Pass1PointName, Pass2PointName };

			// The shape is built from PositionData, which must already hold all three points.
			ShapeBase shape = CreateShape( PositionData );
			SetShape( shape );
		}

		// 指定した座標から図形を作成する
		protected override ShapeBase CreateShape( PositionData[] positionAry )
		{
			Vector2[] loc = new Vector2[3]{
					positionAry[CircleVertexNumber.Start].GetVector2(),
					positionAry[CircleVertexNumber.Pass1].GetVector2(),
					positionAry[CircleVertexNumber.Pass2].GetVector2()
				};
			return CreateShape( loc );
		}

		// 指定した座標から図形を作成する
		protected override ShapeBase CreateShape( Vector2[] locationAry )
		{
			Vector2 center;
			double radius;
			double startAngle;
			double pass1Angle;
			double pass2Angle;

			// Angles come out in start, pass 1, pass 2 order and are handed to Circle in that same
			// order.
			Circle.CalculateGeometryInfo( locationAry[CircleVertexNumber.Start],
											locationAry[CircleVertexNumber.Pass1],
											locationAry[CircleVertexNumber.Pass2],
											out center, out radius, out startAngle, out pass1Angle, out pass2Angle );

			return new Circle( center.ToVector3( 0.0d ), radius, startAngle, pass1Angle, pass2Angle );
		}

		// 指定した座標が正しく設定されているか確認する
		protected override bool CheckVertexInner( Vector2[] locationAry )
		{
			return CheckVertex( locationAry );
		}

		// 終端の座標を取得する
		public override PositionData GetEndPosition()
		{
			// 始点と終端が同じ位置
			return StartPosition.GetCopy();
		}

		// 終端を入替える
		public override void ExchangeStartEnd()
		{
			// 通過点１と通過点２を入替える
			PositionData tmp = Pass1Position;
			// Swapping the two passing points reverses the direction around the circle. The start,
			// and so the end, stays where it is.
			Pass1Position = Pass2Position;
			Pass2Position = tmp;

			// 再描画
			ReShape();
		}

		// 図の中心となる座標を取得する
		public override Vector2 GetCenterXY()
		{
			Vector2 start = StartPosition.GetVector2();
			Vector2 pass1 = Pass1Position.GetVector2();
			Vector2 pass2 = Pass2Position.GetVector2();

			try {
				// For (0,0), (1,1) and (2,0) this gives (1,0). If the call throws, the midpoint of
				// start and pass 2 is used instead. That midpoint is the centre when pass 2 lies
				// opposite the start, which is where CircleMoveMaker places it.
				return MathUtility.CalculateCircleCenterBy3Points( start, pass1, pass2 );
			}
			catch {
				// 端点同士の座標がほぼ同じ場合はエラーが起こるので
				// その場合は始点と通過点２の中点を座標として返す
				return Vector2.CalculateMidPoint( start, pass2 );
			}
		}

		// 各座標が正しく設定されているか確認する
		// 正ければtrue、間違っていればfalseを返す
		public static bool CheckVertex( Vector2 startLocation, Vector2 pass1Location , Vector2 pass2Location)
		{
			// The array form needs at least three entries in start, pass 1, pass 2 order. All
			// three pairs must be apart before the collinearity test with the
			// MathUtility.OnLineThreshold tolerance.
			return CheckVertex( new Vector2[] { startLocation, pass1Location ,pass2Location }  ); 
		}

		// 各座標が正しく設定されているか確認する
		// 正ければtrue、間違っていればfalseを返す
		public static bool CheckVertex( Vector2[] locationAry )
		{
			// 始点と通過点１の距離が0だとエラー
			if ( CheckVertexDistance( locationAry[CircleVertexNumber.Start], locationAry[CircleVertexNumber.Pass1] ) == false ) {
				// The checks return at the first failure, so the line test only ever sees three
				// separate points.
				return false;
			}
			// 通過点１と通過点２の距離が0だとエラー
			if ( CheckVertexDistance( locationAry[CircleVertexNumber.Pass1], locationAry[CircleVertexNumber.Pass2] ) == false ) {
				return false;
			}
			// 通過点２と始点の距離が0だとエラー
			if ( CheckVertexDistance( locationAry[CircleVertexNumber.Pass2], locationAry[CircleVertexNumber.Start] ) == false ) {
				return false;
			}

			// 始点、通過点１、通過点２の３点が一直線上に並んでたらエラー
			if ( MathUtility.IsOnLine3Point(
								locationAry[CircleVertexNumber.Start], locationAry[CircleVertexNumber.Pass1],
								locationAry[CircleVertexNumber.Pass2], MathUtility.OnLineThreshold
							) ) {
				// Three points on one line, such as (0,0), (1,0) and (2,0), define no circle.
				return false;
			}

			// ここまで来ればOK
			return true;
		}
	}
}
