/*
 * Base class for interactive makers that collect the points of one action step by step. A caller
 * feeds cursor positions through SetLocation and moves between phases with ChangeNextPhase and
 * ChangePreviousPhase. It shows StringActionPhase and calls Render for a dashed preview, then
 * reads GetAction once HasCompleted is true. The preview shape is owned here: SetShape,
 * DeleteShape, Restart and Dispose each dispose the old shape before dropping it.
 */
#region Using

using System;

using Vector2 = BranoFen.Windows.AllProject.Utility.Vector2;
using ShapeBase = BranoFen.Windows.SelGenerator.Shape.ShapeBase;

#endregion

namespace BranoFen.Windows.SelGenerator.Action
{
	public abstract class ActionMaker : IDisposable
	{
		// インスタンスの破棄ができているか。
		private bool m_disposed;
		// 作成する動作の形
		private ShapeBase m_shape;
		// 動作の選択が完了したか
		private bool m_completed;
		// 形の確定が可能か
		private bool m_locationOk;
		// 作業フェーズの文字列（ステータスバーなどに使用する）
		private string m_stringActionPhase;

		public ActionMaker()
		{
			m_disposed = false;
			m_shape = null;
			m_completed = false;
			m_locationOk = false;
			m_stringActionPhase = string.Empty;
		}

		~ActionMaker()
		{
			// Dispose(bool) disposes the shape whichever value is passed, so the finalizer path
			// also releases it.
			Dispose( false );
		}

		// 動作の選択が完了したかを返す
		public bool HasCompleted
		{
			get { return m_completed; }
			protected set { m_completed = value; }
		}

		// 一番最初のアクションフェーズかどうかを返す
		public virtual bool IsTopPhase { get { return false; } }

		// 確定できる形が作成できているか
		protected bool LocationOk
		{
			get { return m_locationOk; }
			set { m_locationOk = value; }
		}

		// フェーズの文字列の取得・設定
		public string StringActionPhase
		{
			get { return m_stringActionPhase; }
			protected set { m_stringActionPhase = value; }
		}

		// フェーズの文字列の設定
		protected abstract void SetStringActionPhase();

		// 位置を指定する
		public abstract Vector2 SetLocation( Vector2 currentLocation, Vector2 nearestLocation, bool ortho );

		// インスタンスの破棄
		protected virtual void Dispose( bool disposing )
		{
			// m_disposed turns a second Dispose call into a no-op, so the shape is disposed at
			// most once.
			if ( !m_disposed ) {
				if ( m_shape != null ) {
					m_shape.Dispose();
					m_shape = null;
				}

				m_disposed = true;
			}
		}

		// 保有している図形を削除する
		protected void DeleteShape()
		{
			if ( m_shape != null ) {
				m_shape.Dispose();
				m_shape = null;
			}
		}

		// 図形を設定する
		protected void SetShape( ShapeBase shape )
		{
			// The previous preview is disposed before the new one is stored, so only one shape is
			// held at a time.
			DeleteShape();
			m_shape = shape;
		}

		// 直交状態の点を抽出する
		protected Vector2 GetOrthogonalLocation( Vector2 baseLocation, Vector2 location )
		{
			// Snaps location onto the horizontal or vertical line through baseLocation. A
			// direction in the 45–135 or 225–315 degree bands counts as mostly vertical, so X is
			// copied from the base and Y is kept. Any other direction keeps X and copies Y. For
			// base (0,0) and location (1,3) the direction falls in the vertical band, giving
			// (0,3).
			Vector2 ans = location;

			// 基準点から見た点の方向を取得する
			double angle = Vector2.CalculateAngleDegree( location - baseLocation );
			// X方向にこれより大きく動いていたら、Y軸に重なる線になる
			if ( ( 45.0d <= angle && angle < 135.0d ) || ( 225.0d <= angle && angle < 315.0d ) ) {
				ans.X = baseLocation.X;
			}// X方向への移動方向が基準より小さい場合、X軸と重なる線になる
			else {
				ans.Y = baseLocation.Y;
			}

			return ans;
		}

		// インスタンスの破棄
		public void Dispose()
		{
			Dispose( true );
			// After an explicit Dispose the finalizer is skipped, so cleanup is not repeated.
			GC.SuppressFinalize( this );
		}

		// 描画する
		public virtual void Render()
		{
			if ( m_shape != null ) {
				// The preview is raised by ActionBase.EditShapeRenderingOffsetZ and drawn dashed,
				// using the edit colour, line width and point size from ActionBase.
				BranoFen.Windows.AllProject.Utility.Vector3 offset = new BranoFen.Windows.AllProject.Utility.Vector3( 0.0d, 0.0d, ActionBase.EditShapeRenderingOffsetZ );
				m_shape.Render(
					offset,
					ActionBase.EditLineColor,
					ActionBase.EditLineWidth, Shape.LineStipplePattern.Dashed,
					true, ActionBase.PointSize, false
				);
			}
		}

		// フェーズを一つ先に行かせる
		public virtual void ChangeNextPhase()
		{
		}

		// フェーズを一つ前に戻す
		public virtual void ChangePreviousPhase()
		{
		}

		// フェーズを初期化する
		public virtual void Restart()
		{
			// Only the flags and the shape are reset here. Subclasses reset their own phase and
			// phase text after calling this.
			m_completed = false;
			m_locationOk = false;

			if ( m_shape != null ) {
				m_shape.Dispose();
				m_shape = null;
			}
		}

		// 作成したアクションを取得する
		public virtual System.Collections.Generic.List<ActionBase> GetAction()
		{
			// A maker with nothing to build returns an empty list, not null.
			return new System.Collections.Generic.List<ActionBase>();
		}
	}
}
