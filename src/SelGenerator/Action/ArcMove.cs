/*
 * Stores an arc move as three positions in start, pass, end order and builds an Arc shape through
 * them. The constructor fills PositionData and VertexName, then converts the positions to Vector2
 * values. Arc.CalculateGeometryInfo then supplies the centre, radius and the angle of each point.
 * The static CheckVertex overloads reject input where any two points coincide or all three lie on
 * one line. The instance check used through CheckVertexInner delegates to them.
 */
#region Using

using System;

using ActionType = BranoFen.Windows.SelGenerator.Action.ActionType;
using PositionData = BranoFen.Windows.SelGenerator.Sel.PositionData;
using Vector2 = BranoFen.Windows.AllProject.Utility.Vector2;
using Vector3 = BranoFen.Windows.AllProject.Utility.Vector3;
using MathUtility = BranoFen.Windows.AllProject.Utility.MathUtility;
using Arc = BranoFen.Windows.SelGenerator.Shape.Arc;
using ShapeBase = BranoFen.Windows.SelGenerator.Shape.ShapeBase;

#endregion

namespace BranoFen.Windows.SelGenerator.Action
{
	// 円弧移動を行う
	public class ArcMove : ActionBase
	{
		/// <summary>
		/// Display names shared by all instances. VertexName lists them in the same order as the
		/// position slots.
		/// </summary>
		public static string ActionName = "円弧移動";
		public static string StartPointName = "始点";
		public static string PassPointName = "通過点";
		public static string EndPointName = "終点";

		// 座標点の表し方
		public class ArcVertexNumber : VertexNumber
		{
			/// <summary>
			/// Indices into PositionData and into the Vector2 arrays below. The private accessors
			/// use the same literal slots 0, 1 and 2.
			/// </summary>
			public const int Start = 0;
			public const int Pass = 1;
			public const int End = 2;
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

		// 通過点の座標を取得する
		private PositionData PassPosition
		{
			get { return PositionData[1]; }
			set { PositionData[1] = value; }
		}

		// 終点の座標を取得する
		private PositionData EndPosition
		{
			get { return PositionData[2]; }
			set { PositionData[2] = value; }
		}

		// インスタンスを初期化する
		public ArcMove( PositionData start, PositionData pass, PositionData end )
			: base( ActionType.ArcMove, ActionName )
		{
			// PositionData must be filled before CreateShape reads it, so this step has to come
			// first.
			PositionData = new PositionData[] { start, pass, end };

			VertexName = new string[]{
					StartPointName ,
					PassPointName ,
					EndPointName
				};

			ShapeBase shape = CreateShape( PositionData );
			SetShape( shape );
		}

		// 指定した座標から図形を作成する
		protected override ShapeBase CreateShape( PositionData[] positionAry )
		{
			// Only the 2D part of each position is used; the arc is placed at Z = 0 below.
			Vector2[] loc = new Vector2[3]{
					positionAry[ArcVertexNumber.Start].GetVector2(),
					positionAry[ArcVertexNumber.Pass].GetVector2(),
					positionAry[ArcVertexNumber.End].GetVector2()
				};
			return CreateShape( loc );
		}

		// 指定した座標から図形を作成する
		protected override ShapeBase CreateShape( Vector2[] locationAry )
		{
			Vector2 center;
			double radius;
			double startAngle;
			double passAngle;
			double endAngle;

			// The out values give the circle through all three points and the angle of each point
			// seen from its centre.
			Arc.CalculateGeometryInfo( locationAry[ArcVertexNumber.Start],
											locationAry[ArcVertexNumber.Pass], locationAry[ArcVertexNumber.End],
											out center, out radius, out startAngle, out passAngle, out endAngle );
			return new Arc( center.ToVector3( 0.0d ), radius, startAngle, passAngle, endAngle );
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
			Vector2 pass = PassPosition.GetVector2();
			Vector2 end = EndPosition.GetVector2();

			try {
				// For start (0,0), pass (1,1) and end (2,0) the centre is (1,0).
				return MathUtility.CalculateCircleCenterBy3Points( start, pass, end );
			}
			catch {
				// 端点同士の座標がほぼ同じ場合はエラーが起こるので
				// その場合は始点と終点の中点を座標として返す
				return Vector2.CalculateMidPoint( start, end );
			}
		}

		// 各座標が正しく設定されているか確認する
		// 正ければtrue、間違っていればfalseを返す
		public static bool CheckVertex( Vector2 startLocation, Vector2 passLocation, Vector2 endLocation )
		{
			// The array form needs at least three entries in start, pass, end order. All three
			// pairs must be apart before the collinearity test runs, and that test uses
			// MathUtility.OnLineThreshold as its tolerance.
			return CheckVertex(
							new Vector2[] { startLocation, passLocation, endLocation }
					 );
		}

		// 各座標が正しく設定されているか確認する
		// 正ければtrue、間違っていればfalseを返す
		public static bool CheckVertex( Vector2[] locationAry )
		{
			// 始点と通過点の距離が0だとエラー
			if ( CheckVertexDistance( locationAry[ArcVertexNumber.Start], locationAry[ArcVertexNumber.Pass] ) == false ) {
				// Returning at the first failed pair means the line test below only ever sees
				// three separate points.
				return false;
			}
			// 通過点と終点の距離が0だとエラー
			if ( CheckVertexDistance( locationAry[ArcVertexNumber.Pass], locationAry[ArcVertexNumber.End] ) == false ) {
				return false;
			}
			// 始点と終点の距離が0だとエラー
			if ( CheckVertexDistance( locationAry[ArcVertexNumber.End], locationAry[ArcVertexNumber.Start] ) == false ) {
				return false;
			}

			// 始点、通過点、終点の3点が一直線上に並んでたらエラー
			if ( MathUtility.IsOnLine3Point(
								locationAry[ArcVertexNumber.Start], locationAry[ArcVertexNumber.Pass],
								locationAry[ArcVertexNumber.End], MathUtility.OnLineThreshold
							) ) {
				// For (0,0), (1,0), (2,0) every pair is apart but the points are collinear, so
				// this returns false, since no circle passes through them.
				return false;
			}

			// ここまで来ればOK
			return true;
		}
	}
}
