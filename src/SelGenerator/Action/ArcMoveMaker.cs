/*
 * Builds an ArcMove from three clicks taken in start, end, pass order. Each SetLocation call
 * previews the current phase as a point, line or arc, and sets LocationOk when the input is
 * usable. ChangeNextPhase advances only then, and marks completion after the pass point.
 * ChangePreviousPhase steps back one phase. GetAction packs the stored points into an ArcMove in
 * that class's start, pass, end order.
 */
#region Using

using System;
using System.Collections.Generic;

using PositionData = BranoFen.Windows.SelGenerator.Sel.PositionData;
using Vector2 = BranoFen.Windows.AllProject.Utility.Vector2;
using Vector3 = BranoFen.Windows.AllProject.Utility.Vector3;
using MathUtility = BranoFen.Windows.AllProject.Utility.MathUtility;
using Resources = BranoFen.Windows.SelGenerator.Properties.Resources;
using Line = BranoFen.Windows.SelGenerator.Shape.Line;
using Point = BranoFen.Windows.SelGenerator.Shape.Point;
using Arc = BranoFen.Windows.SelGenerator.Shape.Arc;

#endregion

namespace BranoFen.Windows.SelGenerator.Action
{
	// 円弧移動の動作を作成する
	class ArcMoveMaker : ActionMaker
	{
		// フェーズを表す
		public enum Phase
		{
			// 始点選択
			SelectStartLocation,
			// 終点選択
			SelectEndLocation,
			// 通過点選択
			SelectPassLocation,
		}

		// 現在のフェーズ
		private Phase m_phase;
		// 始点位置
		private Vector2 m_startLocation;
		// 終点位置
		private Vector2 m_endLocation;
		// 通過点位置
		private Vector2 m_passLocation;

		public ArcMoveMaker()
		{
			m_phase = Phase.SelectStartLocation;
			SetStringActionPhase();

			m_startLocation = new Vector2();
			m_endLocation = new Vector2();
			m_passLocation = new Vector2();
		}

		public override bool IsTopPhase { get { return m_phase == Phase.SelectStartLocation; } }

		// フェーズの文字列を設定する
		protected override void SetStringActionPhase()
		{
			// Each phase has its own resource string; a phase not listed leaves the text empty.
			switch ( m_phase ) {
				case Phase.SelectStartLocation:
					StringActionPhase = Resources.String0256;
					break;
				case Phase.SelectPassLocation:
					StringActionPhase = Resources.String0258;
					break;
				case Phase.SelectEndLocation:
					StringActionPhase = Resources.String0257;
					break;
				default:
					StringActionPhase = string.Empty;
					break;
			}
		}

		// 位置を指定する
		public override Vector2 SetLocation( Vector2 currentLocation, Vector2 snapLocation, bool ortho )
		{
			// Cleared first so that a rejected position leaves LocationOk false and blocks
			// ChangeNextPhase.
			LocationOk = false;
			Vector2 location = snapLocation;

			switch ( m_phase ) {
				// 開始位置選択
				case Phase.SelectStartLocation:
					// 位置を点で描画する
					SetShape( new Point( location.ToVector3( 0.0d ) ) );

					// 開始位置の設定
					m_startLocation = location;
					LocationOk = true;
					break;

				// 終点位置選択
				case Phase.SelectEndLocation:
					// 直交する選択の場合は直交チェック
					if ( ortho ) {
						// Ortho snaps the raw cursor, not the snapped position, onto the
						// horizontal or vertical line through the start.
						location = GetOrthogonalLocation( m_startLocation, currentLocation );
					}

					// An end point on top of the start is not stored and no line is shown.
					if ( ActionBase.CheckVertexDistance( m_startLocation, location ) ) {
						// 位置を線で描画する
						SetShape( new Line( m_startLocation.ToVector3( 0.0d ), location.ToVector3( 0.0d ) ) );
						m_endLocation = location;
						LocationOk = true;
					}
					break;

				// 通過点位置選択
				case Phase.SelectPassLocation:
					// 直交する選択の場合は直交チェック
					if ( ortho ) {
						// 始点と終点の中点を求める
						Vector2 center = Vector2.CalculateMidPoint( m_startLocation, m_endLocation );
						// 半径と、中点から見た各点の角度を求める
						// 中心座標(中点)から始点までの距離
						double radius = Vector2.CalculateDistance( m_startLocation, center );
						// 中心座標(中点)からみた始点の方向[度]
						double startAngle = Vector2.CalculateAngleDegree( m_startLocation - center );
						// 中心座標(中点)からみた通過点の方向[度]
						double passAngle = Vector2.CalculateAngleDegree( location - center );
						// 中心座標(中点)からみた終点の方向[度]
						double endAngle = Vector2.CalculateAngleDegree( m_endLocation - center );

						// 円弧を描画する
						SetShape( new Arc( center.ToVector3( 0.0d ), radius, startAngle, passAngle, endAngle ) );

						// 通過点の座標を求める
						// 新しい通過点座標の方向
						m_passLocation = Vector2.CalculatePolarDegree( center, radius, passAngle );
						// With ortho, the arc is a half circle on the start–end chord. For start
						// (0,0) and end (4,0) the centre is (2,0) and the radius 2, and a cursor
						// at (2,5) stores the pass point (2,2). No CheckVertex call is made on
						// this path.
						LocationOk = true;
					}
					else if ( ArcMove.CheckVertex( m_startLocation, location, m_endLocation ) ) {
						// 位置を円弧で描画する
						// 円弧の中心座標を求める
						Vector2 center = MathUtility.CalculateCircleCenterBy3Points( m_startLocation, location, m_endLocation );
						// 半径を求める
						// 中心座標から始点までの距離
						double radius = Vector2.CalculateDistance( m_startLocation, center );
						// 中心座標からみた始点の方向[度]
						double startAngle = Vector2.CalculateAngleDegree( m_startLocation - center );
						// 中心座標からみた通過点の方向[度]
						double passAngle = Vector2.CalculateAngleDegree( location - center );
						// 中心座標からみた終点の方向[度]
						double endAngle = Vector2.CalculateAngleDegree( m_endLocation - center );
						// 円弧を描画する
						SetShape( new Arc( center.ToVector3( 0.0d ), radius, startAngle, passAngle, endAngle ) );

						// Without ortho, the cursor point itself becomes the pass point.
						// CheckVertex ran first, so the three-point centre is only computed for
						// distinct, non-collinear points.
						m_passLocation = location;
						LocationOk = true;
					}
					break;

				default:
					// ここにはこない
					break;
			}

			// On the ortho pass path, the returned value stays the snapped cursor while the stored
			// pass point lies on the arc.
			return location;
		}

		// フェーズを一つ先に行かせる
		public override void ChangeNextPhase()
		{
			// Advancing requires a successful SetLocation in the current phase.
			if ( LocationOk == false ) {
				return;
			}
			// Reset so the next phase must receive its own valid position.
			LocationOk = false;

			switch ( m_phase ) {
				// 開始位置選択
				case Phase.SelectStartLocation:
					m_phase = Phase.SelectEndLocation;
					break;

				// 終点位置選択
				case Phase.SelectEndLocation:
					m_phase = Phase.SelectPassLocation;
					break;

				// 通過点位置選択
				case Phase.SelectPassLocation:
					// 作成完了
					HasCompleted = true;
					// The phase stays at pass selection; only HasCompleted changes.
					break;

				default:
					// ここにはこない
					break;
			}

			SetStringActionPhase();
		}

		// フェーズを一つ前に戻す
		public override void ChangePreviousPhase()
		{
			switch ( m_phase ) {
				case Phase.SelectEndLocation:
					m_phase = Phase.SelectStartLocation;
					// The phase is changed first, so this SetLocation runs the earlier phase's
					// branch with the stored point and rebuilds that phase's preview.
					SetLocation( m_endLocation, m_endLocation, false );
					break;

				case Phase.SelectPassLocation:
					m_phase = Phase.SelectEndLocation;
					SetLocation( m_passLocation, m_passLocation, false );
					break;
			}

			HasCompleted = false;
			// Any LocationOk set by the replayed SetLocation is cleared, so a new position must be
			// given before advancing.
			LocationOk = false;
			SetStringActionPhase();
		}

		// フェーズを初期化する
		public override void Restart()
		{
			// The base call clears the flags and the preview; the stored points remain until they
			// are overwritten.
			base.Restart();

			m_phase = Phase.SelectStartLocation;
			SetStringActionPhase();
		}

		// 作成したアクションを取得する
		public override List<ActionBase> GetAction()
		{
			PositionData start = new PositionData( m_startLocation );
			PositionData pass = new PositionData( m_passLocation );
			PositionData end = new PositionData( m_endLocation );

			// Arguments follow ArcMove's start, pass, end order, not the order of the clicks.
			return new List<ActionBase>() { new ArcMove( start, pass, end ) };
		}
	}
}
