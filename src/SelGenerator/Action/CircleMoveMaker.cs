/*
 * Builds a CircleMove from three clicks: the start, then pass 2, then pass 1. Pass 2 forms a
 * diameter with the start, so the centre is their midpoint and the radius half their distance.
 * Pass 1 only picks a direction, and the point is projected onto that circle. SetLocation draws
 * the preview and sets LocationOk, and ChangeNextPhase advances on success, flagging completion
 * after pass 1. GetAction then returns one CircleMove in start, pass 1, pass 2 order.
 */
#region Using

using System;
using System.Collections.Generic;

using PositionData = BranoFen.Windows.SelGenerator.Sel.PositionData;
using Vector2 = BranoFen.Windows.AllProject.Utility.Vector2;
using Vector3 = BranoFen.Windows.AllProject.Utility.Vector3;
using Resources = BranoFen.Windows.SelGenerator.Properties.Resources;
using Circle = BranoFen.Windows.SelGenerator.Shape.Circle;
using Point = BranoFen.Windows.SelGenerator.Shape.Point;

#endregion

namespace BranoFen.Windows.SelGenerator.Action
{
	// 円移動の動作を作成する
	class CircleMoveMaker : ActionMaker
	{
		// フェーズを表す
		public enum Phase
		{
			// 始点選択
			SelectStartLocation,
			// 通過点２選択
			SelectPass2Location,
			// 通過点１選択
			SelectPass1Location,
		}

		// 現在のフェーズ
		private Phase m_phase;
		// 始点位置
		private Vector2 m_startLocation;
		// 通過点1位置
		private Vector2 m_pass1Location;
		// 通過点2位置
		private Vector2 m_pass2Location;

		public CircleMoveMaker()
		{
			m_phase = Phase.SelectStartLocation;
			SetStringActionPhase();

			m_startLocation = new Vector2();
			m_pass1Location = new Vector2();
			m_pass2Location = new Vector2();
		}

		// 一番最初のアクションフェーズかどうかを返す
		public override bool IsTopPhase { get { return m_phase == Phase.SelectStartLocation; } }

		// フェーズの文字列を設定する
		protected override void SetStringActionPhase()
		{
			switch ( m_phase ) {
				case Phase.SelectStartLocation:
					StringActionPhase = Resources.String0256;
					break;
				case Phase.SelectPass2Location:
					StringActionPhase = Resources.String0260;
					break;
				case Phase.SelectPass1Location:
					StringActionPhase = Resources.String0259;
					break;
				default:
					StringActionPhase = string.Empty;
					break;
			}
		}

		// 位置を指定する
		public override Vector2 SetLocation( Vector2 currentLocation, Vector2 snapLocation, bool ortho )
		{
			LocationOk = false;
			Vector2 location = snapLocation;

			// These variables are shared by the two circle-building cases of the switch below.
			Vector2 center;
			double radius;
			double baseAngle;
			double currentAngle;
			double endAngle;

			switch ( m_phase ) {
				// 開始位置選択
				case Phase.SelectStartLocation:
					// 位置を点で描画する
					SetShape( new Point( location.ToVector3( 0.0d ) ) );

					// 開始位置の設定
					m_startLocation = location;
					LocationOk = true;
					break;

				// 通過点２位置選択
				case Phase.SelectPass2Location:
					// 直交する選択の場合は直交チェック
					if ( ortho ) {
						// Ortho snaps the raw cursor onto the horizontal or vertical line through
						// the start.
						location = GetOrthogonalLocation( m_startLocation, currentLocation );
					}

					// A pass 2 point on top of the start gives no circle and is not stored.
					if ( ActionBase.CheckVertexDistance( m_startLocation, location ) ) {

						// 円の中心位置を求める
						center = Vector2.CalculateMidPoint( m_startLocation, location );
						// 半径を求める
						radius = Vector2.CalculateDistance( m_startLocation, center );
						// 中心座標からみた始点の方向[度]
						baseAngle = Vector2.CalculateAngleDegree( m_startLocation - center );
						// 中心座標からみた通過点２の方向[度]
						currentAngle = Vector2.CalculateAngleDegree( location - center );
						// 通過点１の方向は通過点２と同じにする
						endAngle = currentAngle;

						// 円を描画する
						SetShape( new Circle( center.ToVector3( 0.0d ), radius, baseAngle, endAngle, currentAngle ) );

						// In this phase pass 1 is drawn at the same angle as pass 2 until it is
						// chosen. For start (0,0) and cursor (4,0) the circle has centre (2,0) and
						// radius 2.
						m_pass2Location = location;
						LocationOk = true;
					}
					break;

				// 通過点１位置選択
				case Phase.SelectPass1Location:
					// 円の通過点になる
					if ( CircleMove.CheckVertex( m_startLocation, location, m_pass2Location ) ) {
						// 位置を円で描画する
						// 円の中心位置を求める
						center = Vector2.CalculateMidPoint( m_startLocation, m_pass2Location );
						// 半径を求める
						radius = Vector2.CalculateDistance( m_startLocation, center );
						// 中心座標からみた始点の方向[度]
						baseAngle = Vector2.CalculateAngleDegree( m_startLocation - center );
						// 中心座標からみた通過点１の方向[度]
						endAngle = Vector2.CalculateAngleDegree( location - center );
						// 中心座標からみた通過点２の方向[度]
						currentAngle = Vector2.CalculateAngleDegree( m_pass2Location - center );

						// 円を描画する
						SetShape( new Circle( center.ToVector3( 0.0d ), radius, baseAngle, endAngle, currentAngle ) );

						// 通過点１位置更新
						m_pass1Location = Vector2.CalculatePolarDegree( center, radius, endAngle );
						// Pass 1 is moved onto the circle along the cursor's direction: with start
						// (0,0) and pass 2 (4,0), a cursor at (2,5) stores (2,2). The circle
						// itself stays the one set by start and pass 2, and the ortho flag is not
						// used in this phase.
						LocationOk = true;
					}
					break;

				default:
					// ここにはこない
					break;
			}

			// The returned location is the snapped cursor, changed by ortho only in the pass 2
			// phase.
			return location;
		}

		// フェーズを一つ先に行かせる
		public override void ChangeNextPhase()
		{
			// Advancing requires a successful SetLocation in the current phase.
			if ( LocationOk == false ) {
				return;
			}
			// Cleared so that each phase needs its own valid position.
			LocationOk = false;

			switch ( m_phase ) {
				// 開始位置選択
				case Phase.SelectStartLocation:
					m_phase = Phase.SelectPass2Location;
					break;

				// 通過点２位置選択
				case Phase.SelectPass2Location:
					m_phase = Phase.SelectPass1Location;
					break;

				// 通過点１位置選択
				case Phase.SelectPass1Location:
					// 作成完了
					HasCompleted = true;
					// The phase stays at pass 1 selection; completion is signalled only through
					// HasCompleted.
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
				case Phase.SelectPass2Location:
					m_phase = Phase.SelectStartLocation;
					// The phase changes first, so SetLocation replays the stored point through the
					// earlier phase's branch and rebuilds its preview.
					SetLocation( m_pass2Location, m_pass2Location, false );
					break;

				case Phase.SelectPass1Location:
					m_phase = Phase.SelectPass2Location;
					SetLocation( m_pass1Location, m_pass1Location, false );
					break;
			}

			HasCompleted = false;
			// Cleared after the replay, so a fresh position is needed before advancing again.
			LocationOk = false;
			SetStringActionPhase();
		}

		// フェーズを初期化する
		public override void Restart()
		{
			base.Restart();

			// The base Restart leaves the phase unchanged, so the phase and its text are reset
			// here.
			m_phase = Phase.SelectStartLocation;
			SetStringActionPhase();
		}

		// 作成したアクションを取得する
		public override List<ActionBase> GetAction()
		{
			PositionData start = new PositionData( m_startLocation );
			PositionData pass1 = new PositionData( m_pass1Location );
			PositionData pass2 = new PositionData( m_pass2Location );

			// CircleMove expects start, pass 1, pass 2, which differs from the click order.
			return new List<ActionBase>() { new CircleMove( start, pass1, pass2 ) };
		}
	}
}
