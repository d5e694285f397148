/*
 * Draws a wire-frame cuboid spanned by two opposite corners, the soft-limit minus and plus points,
 * using OpenGL immediate-mode lines inside the RenderObject override of OpenGlObject. Colours and
 * line widths come from static fields shared by every instance. RenderObject can negate Z on both
 * corners before drawing. ChangeRenderingDirectionZ switches that option and deletes the display
 * list so the drawing is built again.
 */
using BranoFen.Windows.AllProject.Utility;
using System.Drawing;
using BranoFen.Windows.AllProject.OpenGL;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// ソフトリミット直方体
    /// </summary>
    public class SoftLimitCuboid : OpenGlObject
    {
        /// <summary>
        /// X軸の線の色
        /// </summary>
        public static Color XAxisLineColor = Color.DarkRed;

        /// <summary>
        /// Y軸の線の色
        /// </summary>
        public static Color YAxisLineColor = Color.DarkGreen;

        /// <summary>
        /// Z軸の線の色
        /// </summary>
        public static Color ZAxisLineColor = Color.DarkBlue;

        /// <summary>
        /// 線の色
        /// </summary>
        public static Color LineColor = Color.LightGray;

        /// <summary>
        /// 軸線の太さ
        /// [pixel]
        /// </summary>
        public static float AxisLineWidth = 1f;

        /// <summary>
        /// 線の太さ
        /// </summary>
        public static float LineWidth = 1f;

        //----------------- フィールド
        /// <summary>
        /// ソフトリミットマイナス座標
        /// </summary>
        Vector3 m_softLimitMinus;

        /// <summary>
        /// ソフトリミットプラス座標
        /// </summary>
        Vector3 m_softLimitPlus;

        /// <summary>
        /// レンダリング方向(Z軸)
        /// </summary>
        RenderingDirection m_directionZ;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        SoftLimitCuboid():this(new Vector3(), new Vector3(), RenderingDirection.Normal)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="softLimitMinus">ソフトリミット座標Minus</param>
        /// <param name="softLimitPlus">ソフトリミット座標Plus</param>
        /// <param name="renderingDirectionZ">レンダリング方向(Z軸)</param>
        public SoftLimitCuboid(Vector3 softLimitMinus, Vector3 softLimitPlus, 
            RenderingDirection renderingDirectionZ)
        {
            //代入
            m_softLimitMinus = softLimitMinus;
            m_softLimitPlus = softLimitPlus;
            // The direction is read on every RenderObject call and is changed only through
            // ChangeRenderingDirectionZ.
            m_directionZ = renderingDirectionZ;
        }

        /// <summary>
        /// 関数呼び出し対象オブジェクト描画処理
        /// </summary>
        protected override void RenderObject()
        {
            // p1 stands for the minus corner and p2 for the plus corner; no ordering between them
            // is enforced, and the set of lines is the same whichever is larger.
            Vector3 p1 = m_softLimitMinus;
            Vector3 p2 = m_softLimitPlus;

            //Z軸描画方向判定
            if (m_directionZ == RenderingDirection.Opposite)
            {
                //反転描画
                p1.Z *= -1;
                // Negating Z mirrors the cuboid across the Z = 0 plane; a Normal direction draws
                // the corners as given.
                p2.Z *= -1;
            }

            //直方体描画

            //直方体線の描画
            OpenGl32.glLineWidth(LineWidth);
            // Each pair of vertices is one line. These nine pairs are the grey edges, and the
            // three edges meeting at p1 are drawn below in axis colours, so each of the 12 edges
            // appears once. Corners with an equal coordinate produce zero-length lines.
            OpenGl32.glBegin(OpenGl32.GL_LINES);
            {
                // One colour call before the vertices colours every line in this block.
                OpenGl32.glColor3ub(LineColor.R, LineColor.G, LineColor.B);
                OpenGl32.glVertex3d(p2.X, p1.Y, p1.Z); OpenGl32.glVertex3d(p2.X, p2.Y, p1.Z);
                OpenGl32.glVertex3d(p2.X, p2.Y, p1.Z); OpenGl32.glVertex3d(p1.X, p2.Y, p1.Z);
                OpenGl32.glVertex3d(p1.X, p1.Y, p2.Z); OpenGl32.glVertex3d(p2.X, p1.Y, p2.Z);
                OpenGl32.glVertex3d(p2.X, p1.Y, p2.Z); OpenGl32.glVertex3d(p2.X, p2.Y, p2.Z);
                OpenGl32.glVertex3d(p2.X, p2.Y, p2.Z); OpenGl32.glVertex3d(p1.X, p2.Y, p2.Z);
                OpenGl32.glVertex3d(p1.X, p2.Y, p2.Z); OpenGl32.glVertex3d(p1.X, p1.Y, p2.Z);
                OpenGl32.glVertex3d(p2.X, p1.Y, p1.Z); OpenGl32.glVertex3d(p2.X, p1.Y, p2.Z);
                OpenGl32.glVertex3d(p2.X, p2.Y, p1.Z); OpenGl32.glVertex3d(p2.X, p2.Y, p2.Z);
                OpenGl32.glVertex3d(p1.X, p2.Y, p1.Z); OpenGl32.glVertex3d(p1.X, p2.Y, p2.Z);
            }
            OpenGl32.glEnd();


            //直方体各軸線の描画
            OpenGl32.glLineWidth(AxisLineWidth);

            // Three lines leave the p1 corner along X, Y and Z, each in its own colour (dark red,
            // green and blue by default), marking the axis directions of the cuboid.
            OpenGl32.glBegin(OpenGl32.GL_LINES);
            {
                //X軸の線
                OpenGl32.glColor3ub(XAxisLineColor.R, XAxisLineColor.G, XAxisLineColor.B);
                OpenGl32.glVertex3d(p1.X, p1.Y, p1.Z); OpenGl32.glVertex3d(p2.X, p1.Y, p1.Z);

                //Y軸の線
                OpenGl32.glColor3ub(YAxisLineColor.R, YAxisLineColor.G, YAxisLineColor.B);
                OpenGl32.glVertex3d(p1.X, p1.Y, p1.Z); OpenGl32.glVertex3d(p1.X, p2.Y, p1.Z);

                //Z軸の線
                OpenGl32.glColor3ub(ZAxisLineColor.R, ZAxisLineColor.G, ZAxisLineColor.B);
                OpenGl32.glVertex3d(p1.X, p1.Y, p1.Z); OpenGl32.glVertex3d(p1.X, p1.Y, p2.Z);
            }
            OpenGl32.glEnd();
        }

        /// <summary>
        /// Z軸描画方向変更
        /// </summary>
        /// <param name="direction">描画方向</param>
        public void ChangeRenderingDirectionZ(RenderingDirection direction)
        {
            //判定
            if (m_directionZ != direction)
            {
                //方向変更
                m_directionZ = direction;

                //ディスプレイリストを消してプログラム時に作り直させる
                DeleteDisplayList();
            }
        }
    }
}
