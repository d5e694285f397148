using System;
using System.Drawing;
using System.Globalization;
using BranoFen.Windows.AllProject.OpenGL;

namespace BranoFen.Windows.SelGenerator.Viewer
{
    /// <summary>
    /// スケール(定規)ビューワ
    /// </summary>
    /// <remarks>
    /// Along the axis the ruler uses the main viewer's units (mm), following its rendering centre
    /// through TranslateAbs and its rate through ZoomAbs. Across the axis it uses pixels,
    /// counted from the edge next to the main viewer: the bottom edge of a horizontal ruler, the
    /// right edge of a vertical one.
    /// </remarks>
    public class ScaleViewer : OpenGlViewer
    {
        /// <summary>
        /// スケールの向き
        /// </summary>
        public enum Orientation
        {
            /// <summary>
            /// 水平
            /// </summary>
            Horizontal,
            /// <summary>
            /// 垂直
            /// </summary>
            Vertical
        }

        //---------------------------------------------------------------------
        #region 定数
        /// <summary>
        /// Labelled ticks are at least this far apart [pixel]; the widest label, such as
        /// "-123.45", is 42 pixels.
        /// </summary>
        private const double MinimumLabelPitchPixel = 60.0;
        private const int GlyphWidth = 4;           /**<    数字の幅[pixel] */
        private const int GlyphHeight = 8;          /**<    数字の高さ[pixel] */
        private const int GlyphAdvance = 6;         /**<    数字の送り[pixel] */
        private const int LabelMargin = 3;          /**<    目盛り線から数字までの間隔[pixel] */
        private const string GlyphCharacters = "0123456789-.";  /**<    描画できる文字 */
        /// <summary>
        /// Segment bits for each of GlyphCharacters: bit 0 top, 1 upper right, 2 lower right,
        /// 3 bottom, 4 lower left, 5 upper left, 6 middle, 7 the dot.
        /// </summary>
        private static readonly int[] GlyphSegmentBits = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F, 0x40, 0x80 };
        /// <summary>
        /// Segment ends (u1, v1, u2, v2) in pixels: u runs along the text, v up the glyph.
        /// </summary>
        private static readonly int[,] GlyphSegments =
        {
            { 0, GlyphHeight, GlyphWidth, GlyphHeight },
            { GlyphWidth, GlyphHeight, GlyphWidth, GlyphHeight / 2 },
            { GlyphWidth, GlyphHeight / 2, GlyphWidth, 0 },
            { 0, 0, GlyphWidth, 0 },
            { 0, 0, 0, GlyphHeight / 2 },
            { 0, GlyphHeight / 2, 0, GlyphHeight },
            { 0, GlyphHeight / 2, GlyphWidth, GlyphHeight / 2 },
            { 1, 0, 2, 0 },
        };
        #endregion

        //---------------------------------------------------------------------
        #region メンバ変数
        private Orientation m_orientation;          /**<    スケールの向き */
        private int m_offsetX;                      /**<    描画位置のオフセットX[pixel] */
        private int m_offsetY;                      /**<    描画位置のオフセットY[pixel] */
        private int m_size;                         /**<    スケールの太さ[pixel] */
        private Color m_scaleColor;                 /**<    目盛りの色 */
        private Color m_cursorColor;                /**<    カーソルの色 */
        private int m_minimum;                      /**<    目盛りの最小値 */
        private int m_maximum;                      /**<    目盛りの最大値 */
        private double m_sign;                      /**<    軸の向き(1 or -1) */
        private double m_cursorLocation;            /**<    カーソル位置 */
        private uint m_displayListIndex;            /**<    目盛りのディスプレイリスト番号 */
        #endregion

        //---------------------------------------------------------------------
        #region プロパティ
        /// <summary>
        /// 軸の向き. -1 mirrors the axis, as the main viewer shows it in some coordinate systems.
        /// </summary>
        public double Sign
        {
            set { m_sign = value; }
        }

        /// <summary>
        /// カーソル位置[mm]. The marker is drawn at each Render, outside the display list.
        /// </summary>
        public double CursorLocation
        {
            set { m_cursorLocation = value; }
        }
        #endregion

        //---------------------------------------------------------------------
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScaleViewer()
        {
            m_sign = 1.0;
        }
        #endregion

        //---------------------------------------------------------------------
        #region オーバーライド
        /// <summary>
        /// 視野を初期化する
        /// </summary>
        protected override void SetupViewingFrustum()
        {
            double renderingRate = GetRenderingRate();
            // The eye sits 500 above the drawing plane, so near 0 and far 1000 hold it.
            if (Orientation.Horizontal == m_orientation)
            {
                OpenGl32.glOrtho(-ViewportWidth * 0.5 / renderingRate, ViewportWidth * 0.5 / renderingRate, 0, ViewportHeight, 0, 1000);
            }
            else
            {
                OpenGl32.glOrtho(-ViewportWidth, 0, -ViewportHeight * 0.5 / renderingRate, ViewportHeight * 0.5 / renderingRate, 0, 1000);
            }
        }

        /// <summary>
        /// シーンのレンダリングを行う
        /// </summary>
        protected override void RenderScene()
        {
            // The ticks are compiled once and replayed; DeleteDisplayList makes the next call
            // rebuild them for a new rate, range or sign.
            if (0 == m_displayListIndex)
            {
                m_displayListIndex = OpenGl32.glGenLists(1);
                if (0 == m_displayListIndex)
                {
                    throw new Exception("Generation error of display list");
                }
                OpenGl32.glNewList(m_displayListIndex, OpenGl32.GL_COMPILE);
                RenderScale();
                OpenGl32.glEndList();
            }
            OpenGl32.glCallList(m_displayListIndex);

            OpenGl32.glColor3ub(m_cursorColor.R, m_cursorColor.G, m_cursorColor.B);
            OpenGl32.glBegin(OpenGl32.GL_LINES);
            Vertex(m_sign * m_cursorLocation, 0, 0);
            Vertex(m_sign * m_cursorLocation, 0, m_size);
            OpenGl32.glEnd();
        }

        /// <summary>
        /// Disposeメソッドの実装を行う
        /// </summary>
        /// <param name="disposing">manageオブジェクトを破棄するのか</param>
        protected override void Dispose(bool disposing)
        {
            // The list is freed while its context still exists.
            DeleteDisplayList();
            base.Dispose(disposing);
        }
        #endregion

        //---------------------------------------------------------------------
        #region プライベートメソッド
        /// <summary>
        /// 目盛りと数値を描画する
        /// </summary>
        private void RenderScale()
        {
            double labelPitch = CalculateLabelPitch(GetRenderingRate());
            // Minor ticks every tenth of the label pitch, a middle tick at each half, a long
            // labelled one at each whole pitch.
            double tickPitch = labelPitch / 10;
            long first = (long)Math.Ceiling(m_minimum / tickPitch - 1e-6);
            long last = (long)Math.Floor(m_maximum / tickPitch + 1e-6);

            OpenGl32.glColor3ub(m_scaleColor.R, m_scaleColor.G, m_scaleColor.B);
            OpenGl32.glBegin(OpenGl32.GL_LINES);
            Vertex(m_sign * m_minimum, 0, 0);
            Vertex(m_sign * m_maximum, 0, 0);
            for (long i = first; i <= last; i++)
            {
                double location = m_sign * i * tickPitch;
                double length = (0 == i % 10) ? m_size / 2.0 : (0 == i % 5) ? m_size / 4.0 : m_size / 8.0;
                Vertex(location, 0, 0);
                Vertex(location, 0, length);
                if (0 == i % 10)
                {
                    RenderLabel(location, (i * tickPitch).ToString("0.###", CultureInfo.InvariantCulture));
                }
            }
            OpenGl32.glEnd();
        }

        /// <summary>
        /// 数値を描画する(GL_LINESの中で呼ぶ)
        /// </summary>
        /// <param name="location">目盛りの位置[mm]</param>
        /// <param name="text">数値の文字列</param>
        private void RenderLabel(double location, string text)
        {
            // Seven-segment digits beside the tick, against the outer edge. The text runs along
            // the axis, so on a vertical ruler it reads from bottom to top.
            double across = m_size - 2 - GlyphHeight;
            for (int n = 0; n < text.Length; n++)
            {
                int bits = GlyphSegmentBits[GlyphCharacters.IndexOf(text[n])];
                double along = LabelMargin + n * GlyphAdvance;
                for (int segment = 0; segment < GlyphSegments.GetLength(0); segment++)
                {
                    if (0 != (bits & (1 << segment)))
                    {
                        Vertex(location, along + GlyphSegments[segment, 0], across + GlyphSegments[segment, 1]);
                        Vertex(location, along + GlyphSegments[segment, 2], across + GlyphSegments[segment, 3]);
                    }
                }
            }
        }

        /// <summary>
        /// 頂点を置く
        /// </summary>
        /// <param name="location">軸上の位置[mm]</param>
        /// <param name="along">軸方向のずれ[pixel]</param>
        /// <param name="across">軸と直交する方向の位置[pixel]. 0 is the edge next to the main viewer</param>
        private void Vertex(double location, double along, double across)
        {
            double renderingRate = GetRenderingRate();
            if (Orientation.Horizontal == m_orientation)
            {
                OpenGl32.glVertex3d(location + (m_offsetX + along) / renderingRate, m_offsetY + across, 0);
            }
            else
            {
                OpenGl32.glVertex3d(m_offsetX - across, location + (m_offsetY + along) / renderingRate, 0);
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="windowHandle">レンダリングを行うウィンドウハンドル</param>
        /// <param name="backColor">背景色</param>
        /// <param name="orientation">スケールの向き</param>
        /// <param name="x">描画位置のオフセットX[pixel]</param>
        /// <param name="y">描画位置のオフセットY[pixel]</param>
        /// <param name="size">スケールの太さ(水平なら高さ、垂直なら幅)[pixel]</param>
        /// <param name="scaleColor">目盛りの色</param>
        /// <param name="cursorColor">カーソルの色</param>
        public void Initialize(IntPtr windowHandle, Color backColor, Orientation orientation, int x, int y, int size, Color scaleColor, Color cursorColor)
        {
            m_orientation = orientation;
            m_offsetX = x;
            m_offsetY = y;
            m_size = size;
            m_scaleColor = scaleColor;
            m_cursorColor = cursorColor;
            Initialize(windowHandle, backColor);
        }

        /// <summary>
        /// 目盛りの範囲(ソフトリミット)を変更する. Takes effect when the display list is rebuilt.
        /// </summary>
        /// <param name="minimum">最小値[mm]</param>
        /// <param name="maximum">最大値[mm]</param>
        public void ChangeMinimuMaximum(int minimum, int maximum)
        {
            m_minimum = minimum;
            m_maximum = maximum;
        }

        /// <summary>
        /// 目盛りのディスプレイリストを破棄する
        /// </summary>
        public void DeleteDisplayList()
        {
            if (0 != m_displayListIndex)
            {
                // If the context cannot be made current the index stays, and a later call tries
                // again. No context is left current either way.
                if (SetCurrent())
                {
                    OpenGl32.glDeleteLists(m_displayListIndex, 1);
                    m_displayListIndex = 0;
                }
                ResetCurrent();
            }
        }

        /// <summary>
        /// 数値を付ける目盛りの間隔を求める
        /// </summary>
        /// <param name="renderingRate">表示倍率[pixel/mm]</param>
        /// <returns>間隔[mm]: the smallest of 1, 2 or 5 times a power of ten that is at least
        /// MinimumLabelPitchPixel wide. Example: 3.78 pixel/mm gives 20</returns>
        public static double CalculateLabelPitch(double renderingRate)
        {
            double decade = Math.Pow(10, Math.Floor(Math.Log10(MinimumLabelPitchPixel / renderingRate)));
            foreach (double step in new double[] { 1, 2, 5 })
            {
                if (decade * step * renderingRate >= MinimumLabelPitchPixel)
                {
                    return decade * step;
                }
            }
            return decade * 10;
        }
        #endregion
    }
}
