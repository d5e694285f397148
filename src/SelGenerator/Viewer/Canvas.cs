using System;
using System.Drawing;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Viewer
{
    /// <summary>
    /// キャンバス(作業領域とグリッド)
    /// </summary>
    public class Canvas : OpenGlObject
    {
        //=====================================================================
        #region 定数
        /// <summary>
        /// The grid pitch is the smallest of 1, 2, 5, 10, 20, 50, … mm that divides the longer side
        /// of the work area into at most this many cells.
        /// </summary>
        private const int MaximumGridCount = 50;
        #endregion

        //=====================================================================
        #region メンバ変数
        private Color m_backColor;                  /**<    背景色 */
        private Color m_gridColor;                  /**<    グリッドの色 */
        private Vector2 m_minimum;                  /**<    作業領域の最小座標 */
        private Vector2 m_maximum;                  /**<    作業領域の最大座標 */
        private int m_gridSize;                     /**<    グリッドの間隔[mm] */
        #endregion

        //=====================================================================
        #region プロパティ
        /// <summary>
        /// グリッドの間隔[mm]
        /// </summary>
        public int GridSize
        {
            get { return m_gridSize; }
        }
        #endregion

        //=====================================================================
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Canvas()
        {
            m_gridSize = 1;
        }
        #endregion

        //=====================================================================
        #region オーバーライド
        /// <summary>
        /// 作業領域とグリッドの描画
        /// </summary>
        protected override void RenderObject()
        {
            // The work area is filled at Z 0, under every shape offset. The grid lines follow at
            // the same depth and pass GL_LEQUAL, so they show on the fill.
            OpenGl32.glColor3ub(m_backColor.R, m_backColor.G, m_backColor.B);
            OpenGl32.glBegin(OpenGl32.GL_QUADS);
            OpenGl32.glVertex3d(m_minimum.X, m_minimum.Y, 0);
            OpenGl32.glVertex3d(m_maximum.X, m_minimum.Y, 0);
            OpenGl32.glVertex3d(m_maximum.X, m_maximum.Y, 0);
            OpenGl32.glVertex3d(m_minimum.X, m_maximum.Y, 0);
            OpenGl32.glEnd();

            // Lines lie on multiples of the pitch, so they pass through the origin and match the
            // grid-intersection snapping of ActionList.
            OpenGl32.glColor3ub(m_gridColor.R, m_gridColor.G, m_gridColor.B);
            OpenGl32.glLineWidth(1.0f);
            OpenGl32.glBegin(OpenGl32.GL_LINES);
            for (double x = Math.Ceiling(m_minimum.X / m_gridSize) * m_gridSize; x <= m_maximum.X; x += m_gridSize)
            {
                OpenGl32.glVertex3d(x, m_minimum.Y, 0);
                OpenGl32.glVertex3d(x, m_maximum.Y, 0);
            }
            for (double y = Math.Ceiling(m_minimum.Y / m_gridSize) * m_gridSize; y <= m_maximum.Y; y += m_gridSize)
            {
                OpenGl32.glVertex3d(m_minimum.X, y, 0);
                OpenGl32.glVertex3d(m_maximum.X, y, 0);
            }
            OpenGl32.glEnd();
        }
        #endregion

        //=====================================================================
        #region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="backColor">作業領域の色</param>
        /// <param name="gridColor">グリッドの色</param>
        public void Initialize(Color backColor, Color gridColor)
        {
            m_backColor = backColor;
            m_gridColor = gridColor;
        }

        /// <summary>
        /// 作業領域(ソフトリミット)を変更する
        /// </summary>
        /// <param name="minimum">最小座標</param>
        /// <param name="maximum">最大座標</param>
        public void ChangeMinimumMaximum(Vector2 minimum, Vector2 maximum)
        {
            m_minimum = minimum;
            m_maximum = maximum;
            m_gridSize = CalculateGridSize(minimum, maximum);
            // The list is rebuilt at the next Render.
            DeleteDisplayList();
        }

        /// <summary>
        /// 作業領域に合ったグリッドの間隔を求める
        /// </summary>
        /// <param name="minimum">最小座標</param>
        /// <param name="maximum">最大座標</param>
        /// <returns>グリッドの間隔[mm]. Example: a 300 mm side gives 10, 600 gives 20, an empty area 1</returns>
        public static int CalculateGridSize(Vector2 minimum, Vector2 maximum)
        {
            double length = Math.Max(maximum.X - minimum.X, maximum.Y - minimum.Y);
            int[] steps = { 1, 2, 5 };
            for (int scale = 1; ; scale *= 10)
            {
                foreach (int step in steps)
                {
                    if (length <= (double)step * scale * MaximumGridCount)
                    {
                        return step * scale;
                    }
                }
            }
        }
        #endregion
    }
}
