using System;
using System.Drawing;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Shape;

namespace BranoFen.Windows.SelGenerator.Viewer
{
    /// <summary>
    /// ラバーバンド(範囲選択の矩形)
    /// </summary>
    public class RubberBand
    {
        //=====================================================================
        #region 定数
        private static readonly Color LineColor = Color.Black;     /**<    線の色 */
        private const float LineWidth = 1.0f;                      /**<    線の幅 */
        #endregion

        //=====================================================================
        #region メンバ変数
        private Vector2 m_startLocation;            /**<    ドラッグ開始位置 */
        private Vector2 m_endLocation;              /**<    ドラッグ現在位置 */
        private bool m_visible;                     /**<    表示中か */
        #endregion

        //=====================================================================
        #region プロパティ
        /// <summary>
        /// ドラッグ開始位置. Recorded on every BeginDrag, shown or not, because MainForm also uses
        /// it as the start of a shape drag.
        /// </summary>
        public Vector2 StartLocation
        {
            get { return m_startLocation; }
        }

        /// <summary>
        /// 表示中か
        /// </summary>
        public bool Visible
        {
            get { return m_visible; }
        }
        #endregion

        //=====================================================================
        #region メソッド
        /// <summary>
        /// ドラッグ開始
        /// </summary>
        /// <param name="startLocation">開始位置</param>
        /// <param name="show">ラバーバンドを表示するか</param>
        public void BeginDrag(Vector2 startLocation, bool show)
        {
            m_startLocation = startLocation;
            m_endLocation = startLocation;
            m_visible = show;
        }

        /// <summary>
        /// ドラッグ中
        /// </summary>
        /// <param name="location">現在位置</param>
        public void DoDrag(Vector2 location)
        {
            m_endLocation = location;
        }

        /// <summary>
        /// ドラッグ終了(非表示にする)
        /// </summary>
        public void EndDrag()
        {
            m_visible = false;
        }

        /// <summary>
        /// 矩形の取得
        /// </summary>
        /// <param name="minimum">最小座標(左下)</param>
        /// <param name="maximum">最大座標(右上)</param>
        /// <remarks>The corners are normalised, so the result is the same whichever way the band
        /// was dragged.</remarks>
        public void GetRectangle(out Vector2 minimum, out Vector2 maximum)
        {
            minimum = new Vector2(Math.Min(m_startLocation.X, m_endLocation.X), Math.Min(m_startLocation.Y, m_endLocation.Y));
            maximum = new Vector2(Math.Max(m_startLocation.X, m_endLocation.X), Math.Max(m_startLocation.Y, m_endLocation.Y));
        }

        /// <summary>
        /// 描画
        /// </summary>
        public void Render()
        {
            if (!m_visible)
            {
                return;
            }

            // Drawn directly every frame, with the depth test off so the band lies over every
            // shape whichever way the view's Z points.
            OpenGl32.glPushAttrib(OpenGl32.GL_ENABLE_BIT | OpenGl32.GL_LINE_BIT | OpenGl32.GL_CURRENT_BIT);
            OpenGl32.glDisable(OpenGl32.GL_DEPTH_TEST);
            OpenGl32.glEnable(OpenGl32.GL_LINE_STIPPLE);
            OpenGl32.glLineStipple(1, (ushort)LineStipplePattern.Dashed);
            OpenGl32.glLineWidth(LineWidth);
            OpenGl32.glColor3ub(LineColor.R, LineColor.G, LineColor.B);
            OpenGl32.glBegin(OpenGl32.GL_LINE_STRIP);
            OpenGl32.glVertex3d(m_startLocation.X, m_startLocation.Y, 0);
            OpenGl32.glVertex3d(m_endLocation.X, m_startLocation.Y, 0);
            OpenGl32.glVertex3d(m_endLocation.X, m_endLocation.Y, 0);
            OpenGl32.glVertex3d(m_startLocation.X, m_endLocation.Y, 0);
            OpenGl32.glVertex3d(m_startLocation.X, m_startLocation.Y, 0);
            OpenGl32.glEnd();
            OpenGl32.glPopAttrib();
        }
        #endregion
    }
}
