/*
 * Adds an interactive camera to the renderer. A zoom level becomes a scale for an orthographic
 * view, a rendering center sets the point the eye looks at, and rotation angles are kept as a
 * matrix about a chosen rotation center. Mouse input arrives through BeginTracking, DoTracking and
 * EndTracking, which turn pointer movement into spin, pan or zoom steps. Each setter makes the
 * context current, updates state, rebuilds the projection or model-view matrix and releases the
 * context, so the caller still has to call Render to see the change. Scene drawing is delegated to
 * OnRender subscribers.
 */
using System;
using System.Drawing;
using BranoFen.Windows.AllProject.OpenGL;

namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// OpenGLビューワクラス
    /// </summary>
    public class OpenGlViewer : OpenGlRendererBase
    {
        //---------------------------------------------------------------------
        #region メンバ変数
        private double[] m_transformMatrix;         /**<    変換行列 */
        /// <summary>
        /// Kept between MinZoomFactor and MaxZoomFactor by ZoomAbs(int), which converts it to
        /// m_renderingRate.
        /// </summary>
        private int m_zoomFactor;                   /**<    ズーム倍率 */
        /// <summary>
        /// The scale applied to the orthographic frustum, 2 raised to m_zoomFactor × 0.002. After
        /// any zoom method it is never below double.Epsilon.
        /// </summary>
        private double m_renderingRate;          /**<    表示倍率 */
        private double m_rotateCenterX;          /**<    回転中心座標X */
        private double m_rotateCenterY;          /**<    回転中心座標Y */
        private double m_rotateCenterZ;          /**<    回転中心座標Z */
        /// <summary>
        /// RotateAbs keeps each angle in the range 0 up to but excluding 360.
        /// </summary>
        private double m_rotateAngleX;           /**<    回転角度X */
        private double m_rotateAngleY;           /**<    回転角度Y */
        private double m_rotateAngleZ;           /**<    回転角度Z */
        /// <summary>
        /// The point the eye looks at; TranslateAbs clamps each component to ±3000.
        /// </summary>
        private double m_renderingCenterX;       /**<    レンダリング中心座標X */
        private double m_renderingCenterY;       /**<    レンダリング中心座標Y */
        private double m_renderingCenterZ;       /**<    レンダリング中心座標Z */
        private float[] m_ambientLight0;             /**<    環境光 */
        private float[] m_diffuseLight0;             /**<    拡散光 */
        private float[] m_specularLight0;            /**<    鏡面光 */
        /// <summary>
        /// The fourth component of 0 makes light 0 a directional light shining from the direction
        /// (0.25, 0.5, 1.25).
        /// </summary>
        private float[] m_positionLight0;            /**<    光源の位置 */
        private TrackingMode m_trackingMode;             /**<    追跡処理モード */
        /// <summary>
        /// The last pointer position. Each DoTracking step works on the difference from it and then
        /// replaces it.
        /// </summary>
        private Point m_trackingPointLast;          /**<    追跡処理点 */
        #endregion

        //---------------------------------------------------------------------
        #region 定数
        private const int MinZoomFactor = -2000;         /**<    最小ズーム倍率 */
        /// <summary>
        /// Also used as the near and far depth limits in SetupViewingFrustum.
        /// </summary>
        private const int MaxZoomFactor = 5000;          /**<    最大ズーム倍率 */
        private const double MinimumRenderingCenterX = -3000.0;   /**<    レンダリング中心ｘの最小値 */
        private const double MaximumRenderingCenterX = 3000.0;    /**<    レンダリング中心ｘの最大値 */
        private const double MinimumRenderingCenterY = -3000.0;   /**<    レンダリング中心ｙの最小値 */
        private const double MaximumRenderingCenterY = 3000.0;    /**<    レンダリング中心ｙの最大値 */
        private const double MinimumRenderingCenterZ = -3000.0;   /**<    レンダリング中心ｚの最小値 */
        private const double MaximumRenderingCenterZ = 3000.0;    /**<    レンダリング中心ｚの最大値 */
        #endregion

        #region List 描画用
        /// <summary>
        /// 描画用デリゲート
        /// </summary>
        public delegate void RenderEventHandler();

        /// <summary>
        /// 描画用イベント
        /// </summary>
        public event RenderEventHandler OnRender;

        /// <summary>
        /// マウス回転時の倍率
        /// </summary>
        public static double MulRotate = 0.5;
        #endregion

        //---------------------------------------------------------------------
        #region プロパティ
        /// <summary>
        /// 回転中心座標X
        /// </summary>
        public double RotateCenterX
        {
            get
            {
                return this.m_rotateCenterX;
            }
        }

        /// <summary>
        /// 回転中心座標Y
        /// </summary>
        public double RotateCenterY
        {
            get
            {
                return this.m_rotateCenterY;
            }
        }

        /// <summary>
        /// 回転中心座標Z
        /// </summary>
        public double RotateCenterZ
        {
            get
            {
                return this.m_rotateCenterZ;
            }
        }

        /// <summary>
        /// 回転角度X
        /// </summary>
        public double RotateAngleX
        {
            get
            {
                return this.m_rotateAngleX;
            }
        }

        /// <summary>
        /// 回転角度Y
        /// </summary>
        public double RotateAngleY
        {
            get
            {
                return this.m_rotateAngleY;
            }
        }

        /// <summary>
        /// 回転角度Z
        /// </summary>
        public double RotateAngleZ
        {
            get
            {
                return this.m_rotateAngleZ;
            }
        }

        /// <summary>
        /// レンダリング中心座標X
        /// </summary>
        public double RenderingCenterX
        {
            get
            {
                return this.m_renderingCenterX;
            }
        }

        /// <summary>
        /// レンダリング中心座標Y
        /// </summary>
        public double RenderingCenterY
        {
            get
            {
                return this.m_renderingCenterY;
            }
        }

        /// <summary>
        /// レンダリング中心座標Z
        /// </summary>
        public double RenderingCenterZ
        {
            get
            {
                return this.m_renderingCenterZ;
            }
        }

        /// <summary>
        /// ズーム倍率
        /// </summary>
        public int ZoomFactor
        {
            get
            {
                return this.m_zoomFactor;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region コンストラクタ・デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenGlViewer()
        {
            m_zoomFactor = 0;
            m_renderingRate = 1.0f;
            m_rotateCenterX = 0.0f;
            m_rotateCenterY = 0.0f;
            m_rotateCenterZ = 0.0f;
            m_rotateAngleX = 0.0f;
            m_rotateAngleY = 0.0f;
            m_rotateAngleZ = 0.0f;
            m_renderingCenterX = 0.0f;
            m_renderingCenterY = 0.0f;
            m_renderingCenterZ = 0.0f;
            // A rotation matrix rebuilt by RotateAbs and multiplied onto the view in
            // SetupViewingTransform; identity means no rotation.
            m_transformMatrix = OpenGl32.CreateIdentityMatrix();

            m_trackingMode = TrackingMode.None;
            m_trackingPointLast = new Point();

            m_ambientLight0 = new float[] { 0.2f, 0.2f, 0.2f, 1.0f };
            m_diffuseLight0 = new float[] { 0.8f, 0.8f, 0.8f, 1.0f };
            m_specularLight0 = new float[] { 0.8f, 0.8f, 0.8f, 1.0f };
            m_positionLight0 = new float[] { 0.25f, 0.5f, 1.25f, 0.0f };
        }
        #endregion

        //---------------------------------------------------------------------
        #region オーバーライド
        /// <summary>
        /// 視野を初期化する
        /// </summary>
        protected override void SetupViewingFrustum()
        {
            // Dividing by the rate shrinks the visible box as zoom grows. At rate 2, an
            // 800-pixel-wide viewport shows x from -200 to 200, so one unit covers two pixels.
            // Depth spans ±5000 from the eye.
            double renderingRate = GetRenderingRate();
            OpenGl32.glOrtho(
                -ViewportWidth * 0.5 / renderingRate,
                ViewportWidth * 0.5 / renderingRate,
                -ViewportHeight * 0.5 / renderingRate,
                ViewportHeight * 0.5 / renderingRate,
                -MaxZoomFactor,
                MaxZoomFactor);
        }

        /// <summary>
        /// 視点を初期化する
        /// </summary>
        protected override void SetupViewingTransform()
        {
            // The eye sits 500 units along +Z from the rendering center and looks at it with +Y
            // up, so panning moves the eye and the target together.
            Glu32.gluLookAt(
                m_renderingCenterX, m_renderingCenterY, m_renderingCenterZ + 500,
                m_renderingCenterX, m_renderingCenterY, m_renderingCenterZ,
                0.0, 1.0, 0.0);

            // 視点を座標変換行列をもとに再度変更する
            OpenGl32.glMultMatrixd(m_transformMatrix);
        }

        /// <summary>
        /// ライトの生成
        /// </summary>
        protected override void SetupLighting()
        {
            // Each caller loads identity first, so the position is taken in eye coordinates and
            // the light stays with the view instead of turning with the scene.
            OpenGl32.glLightfv(OpenGl32.GL_LIGHT0, OpenGl32.GL_AMBIENT, m_ambientLight0);
            OpenGl32.glLightfv(OpenGl32.GL_LIGHT0, OpenGl32.GL_DIFFUSE, m_diffuseLight0);
            OpenGl32.glLightfv(OpenGl32.GL_LIGHT0, OpenGl32.GL_SPECULAR, m_specularLight0);
            OpenGl32.glLightfv(OpenGl32.GL_LIGHT0, OpenGl32.GL_POSITION, m_positionLight0);
        }

        /// <summary>
        /// シーンのレンダリングを行う
        /// </summary>
        protected override void RenderScene()
        {
            // With no subscribers the scene is empty. Subscribers draw inside the model-view push
            // that Render makes.
            if (null != this.OnRender)
            {
                this.OnRender();
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region メソッド
        /// <summary>
        /// Appデリゲート用 マウスダウン時に呼ばれる
        /// </summary>
        /// <param name="point"></param>
        /// <param name="mode"></param>
        public void BeginTracking(Point point, TrackingMode mode)
        {
            // Every mode other than None records the press point as the base for the first
            // difference in DoTracking.
            m_trackingMode = mode;
            switch (mode)
            {
                case TrackingMode.None:
                    break;

                case TrackingMode.Spin:
                    m_trackingPointLast = point;
                    break;

                case TrackingMode.Pan:
                    m_trackingPointLast = point;
                    break;

                case TrackingMode.Zoom:
                    m_trackingPointLast = point;
                    break;
            }
        }

        /// <summary>
        /// Appデリゲート用　マウス移動時に呼ばれる
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool DoTracking(Point point)
        {
            // Returns true when a mode moved the view, which tells the caller to render again; in
            // mode None nothing changes.
            bool result = false;
            switch (m_trackingMode)
            {
                case TrackingMode.Spin:
                    // Vertical movement turns about X and horizontal movement about Z, scaled by
                    // the shared static MulRotate. At 0.5, moving 10 pixels right adds 5 to the Z
                    // angle.
                    double diffX = (point.Y - this.m_trackingPointLast.Y) * MulRotate;
                    double diffY = 0;
                    double diffZ = (point.X - this.m_trackingPointLast.X) * MulRotate;

                    this.RotateInc(diffX, diffY, diffZ);
                    this.m_trackingPointLast = point;
                    result = true;
                    break;

                case TrackingMode.Pan:
                    double renderingRate = this.GetRenderingRate();
                    // Pixel deltas are divided by the rate to give world units. At rate 2,
                    // dragging 100 pixels right moves the center by -50 in X, so the scene follows
                    // the pointer. Screen Y grows downward, so dragging down 100 pixels raises the
                    // center by 50.
                    double diffPanX = -((double)(point.X - this.m_trackingPointLast.X) / renderingRate);
                    double diffPanY = (double)(point.Y - this.m_trackingPointLast.Y) / renderingRate;
                    double diffPanZ = 0;

                    this.TranslateInc(diffPanX, diffPanY, diffPanZ);
                    this.m_trackingPointLast = point;
                    result = true;
                    break;

                case TrackingMode.Zoom:
                    // Dragging up raises the factor by the pixel count: 50 pixels up adds 50,
                    // which multiplies the scale by 2^0.1, about 1.07.
                    this.ZoomInc(this.m_trackingPointLast.Y - point.Y);
                    this.m_trackingPointLast = point;
                    result = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Appデリゲート用 マウスアップ時に呼ばれる
        /// </summary>
        public void EndTracking()
        {
            // From here on DoTracking ignores movement until BeginTracking sets a mode again.
            m_trackingMode = TrackingMode.None;
        }

        /// <summary>
        /// 回転角度を加算する
        /// </summary>
        /// <param name="angleX">X軸回転角度</param>
        /// <param name="angleY">Y軸回転角度</param>
        /// <param name="angleZ">Z軸回転角度</param>
        public void RotateInc(double angleX, double angleY, double angleZ)
        {
            m_rotateAngleX += angleX;
            m_rotateAngleY += angleY;
            m_rotateAngleZ += angleZ;

            // The angles accumulate before RotateAbs wraps them, so 350 plus 20 becomes 10.
            RotateAbs(m_rotateAngleX, m_rotateAngleY, m_rotateAngleZ);
        }

        /// <summary>
        /// 回転角度を設定する
        /// </summary>
        /// <param name="angleX">X軸回転角度</param>
        /// <param name="angleY">Y軸回転角度</param>
        /// <param name="angleZ">Z軸回転角度</param>
        public void RotateAbs(double angleX, double angleY, double angleZ)
        {
            // The angles are stored even if the context cannot be made current. In that case the
            // matrix keeps its previous value until a later call succeeds.
            m_rotateAngleX = angleX;
            m_rotateAngleY = angleY;
            m_rotateAngleZ = angleZ;

            // The loops wrap each angle into 0 up to but excluding 360, so -30 becomes 330 and 725
            // becomes 5.
            while (m_rotateAngleX >= 360.0)
            {
                m_rotateAngleX = m_rotateAngleX - 360.0;
            }

            while (m_rotateAngleX < 0.0)
            {
                m_rotateAngleX = m_rotateAngleX + 360.0;
            }

            while (m_rotateAngleY >= 360.0)
            {
                m_rotateAngleY = m_rotateAngleY - 360.0;
            }

            while (m_rotateAngleY < 0.0)
            {
                m_rotateAngleY = m_rotateAngleY + 360.0;
            }

            while (m_rotateAngleZ >= 360.0)
            {
                m_rotateAngleZ = m_rotateAngleZ - 360.0;
            }

            while (m_rotateAngleZ < 0.0)
            {
                m_rotateAngleZ = m_rotateAngleZ + 360.0;
            }

            if (OpenGl32.wglMakeCurrent(DeviceContextHandle, RenderingContextHandle))
            {
                // The current matrix serves as scratch: it is pushed, replaced by identity and the
                // rotation steps, read back and popped. It is read as GL_MODELVIEW_MATRIX, so the
                // matrix mode must already be model-view, which ChangeSize and the zoom methods
                // leave in place.
                OpenGl32.glPushMatrix();
                OpenGl32.glLoadIdentity();
                // Translating to the rotation center, rotating about X, then Y, then Z, and
                // translating back makes the rotation pivot on that center instead of the origin.
                OpenGl32.glTranslated(m_rotateCenterX, m_rotateCenterY, m_rotateCenterZ);
                OpenGl32.glRotated(m_rotateAngleX, 1.0f, 0.0f, 0.0f);
                OpenGl32.glRotated(m_rotateAngleY, 0.0f, 1.0f, 0.0f);
                OpenGl32.glRotated(m_rotateAngleZ, 0.0f, 0.0f, 1.0f);
                OpenGl32.glTranslated(-m_rotateCenterX, -m_rotateCenterY, -m_rotateCenterZ);
                OpenGl32.glGetDoublev(OpenGl32.GL_MODELVIEW_MATRIX, m_transformMatrix);
                OpenGl32.glPopMatrix();

                // The model-view matrix is rebuilt from identity, so the new matrix replaces the
                // old rotation instead of compounding it.
                OpenGl32.glMatrixMode(OpenGl32.GL_MODELVIEW);
                OpenGl32.glLoadIdentity();
                SetupLighting();
                SetupViewingTransform();
            }

            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// レンダリング中心座標を加算する
        /// </summary>
        /// <param name="translateX">X軸平行移動量</param>
        /// <param name="translateY">Y軸平行移動量</param>
        /// <param name="translateZ">Z軸平行移動量</param>
        public void TranslateInc(double translateX, double translateY, double translateZ)
        {
            // Adds the offset to the current center before TranslateAbs clamps it, so a center of
            // 2990 plus 20 ends at 3000.
            translateX += m_renderingCenterX;
            translateY += m_renderingCenterY;
            translateZ += m_renderingCenterZ;

            TranslateAbs(translateX, translateY, translateZ);
        }

        /// <summary>
        /// レンダリング中心座標を設定する
        /// </summary>
        /// <param name="translateX">X軸平行移動量</param>
        /// <param name="translateY">Y軸平行移動量</param>
        /// <param name="translateZ">Z軸平行移動量</param>
        public void TranslateAbs(double translateX, double translateY, double translateZ)
        {
            if (OpenGl32.wglMakeCurrent(DeviceContextHandle, RenderingContextHandle))
            {
                double renderingRate = GetRenderingRate();

                // State changes only when the context is current; otherwise the center stays where
                // it was.
                m_renderingCenterX = translateX;
                m_renderingCenterY = translateY;
                m_renderingCenterZ = translateZ;

                // Each axis is clamped independently to ±3000, so -3500 becomes -3000.
                if (m_renderingCenterX < MinimumRenderingCenterX)
                {
                    m_renderingCenterX = MinimumRenderingCenterX;
                }
                else if (m_renderingCenterX > MaximumRenderingCenterX)
                {
                    m_renderingCenterX = MaximumRenderingCenterX;
                }

                if (m_renderingCenterY < MinimumRenderingCenterY)
                {
                    m_renderingCenterY = MinimumRenderingCenterY;
                }
                else if (m_renderingCenterY > MaximumRenderingCenterY)
                {
                    m_renderingCenterY = MaximumRenderingCenterY;
                }

                if (m_renderingCenterZ < MinimumRenderingCenterZ)
                {
                    m_renderingCenterZ = MinimumRenderingCenterZ;
                }
                else if (m_renderingCenterZ > MaximumRenderingCenterZ)
                {
                    m_renderingCenterZ = MaximumRenderingCenterZ;
                }

                // The view is rebuilt from identity with the new center through
                // SetupViewingTransform.
                OpenGl32.glMatrixMode(OpenGl32.GL_MODELVIEW);
                OpenGl32.glLoadIdentity();
                SetupLighting();
                SetupViewingTransform();
            }

            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// ズーム倍率を加算する
        /// </summary>
        /// <param name="zoomFactor">ズーム倍率</param>
        /// <remarks>
        /// ・OpenGLの拡大縮小はGL_PROJECTIONに対して行う
        /// ・OpenGLの拡大縮小は視体積に対して行われる
        /// </remarks>
        /// <example>
        /// 視体積　左:-10 右:+10　上:+10 下:-10　奥:+10 手前:0　のとき
        /// 2倍に拡大するのに必要な行列を求める
        /// glScaled(2倍) の計算処理は視体積にも施される
        /// 視体積　左:-20 右:+20　上:+20 下:-20　奥:+20 手前:0　となる
        /// この変更を元に戻って　左:-10 右:+10　上:+10 下:-10　奥:+10 手前:0　となる
        /// ズーム倍率 ZF の基本式は 2の(ZF / 500)のべき乗
        /// 500のときに2倍、-500のときに1/2倍に設定する
        /// </example>
        public void ZoomInc(int zoomFactor)
        {
            // Adds to the stored factor, and ZoomAbs(int) then clamps it, so 4900 plus 300 gives
            // 5000.
            ZoomAbs(m_zoomFactor + zoomFactor);
        }

        /// <summary>
        /// ズーム倍率を設定する
        /// </summary>
        /// <param name="zoomFactor">X軸ズーム倍率</param>
        /// <remarks>
        /// ・OpenGLの拡大縮小はGL_PROJECTIONに対して行う
        /// ・OpenGLの拡大縮小は視体積に対して行われる
        /// </remarks>
        /// <example>
        /// 視体積　左:-10 右:+10　上:+10 下:-10　奥:+10 手前:0　のとき
        /// 2倍に拡大するのに必要な行列を求める
        /// glScaled(2倍) の計算処理は視体積にも施される
        /// 視体積　左:-20 右:+20　上:+20 下:-20　奥:+20 手前:0　となる
        /// この変更を元に戻って　左:-10 右:+10　上:+10 下:-10　奥:+10 手前:0　となる
        /// ズーム倍率 ZF の基本式は 2の(ZF / 500)のべき乗
        /// 500のときに2倍、-500のときに1/2倍に設定する
        /// </example>
        public void ZoomAbs(int zoomFactor)
        {
            if (OpenGl32.wglMakeCurrent(DeviceContextHandle, RenderingContextHandle))
            {
                // The factor and scale change only when the context is current.
                m_zoomFactor = zoomFactor;

                if (m_zoomFactor < MinZoomFactor)
                {
                    m_zoomFactor = MinZoomFactor;
                }
                else if (m_zoomFactor > MaxZoomFactor)
                {
                    m_zoomFactor = MaxZoomFactor;
                }

                // A factor of 0 gives 1, 1000 gives 4 and -2000 gives 0.0625.
                m_renderingRate = Math.Pow(2, m_zoomFactor * 0.002);
                // Within the clamp range the rate cannot drop this low; the check keeps the
                // divisor in SetupViewingFrustum positive.
                if (m_renderingRate < double.Epsilon)
                {
                    m_renderingRate = double.Epsilon;
                }

                // Only the projection changes. Ending in model-view mode leaves RotateAbs reading
                // the matrix it expects.
                OpenGl32.glMatrixMode(OpenGl32.GL_PROJECTION);
                OpenGl32.glLoadIdentity();
                SetupViewingFrustum();
                OpenGl32.glMatrixMode(OpenGl32.GL_MODELVIEW);
            }

            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// ズーム倍率を設定する
        /// </summary>
        /// <param name="rate">X軸ズーム倍率</param>
        public void ZoomAbs(double rate)
        {
            if (OpenGl32.wglMakeCurrent(DeviceContextHandle, RenderingContextHandle))
            {
                // Sets the scale directly without touching m_zoomFactor, so a later ZoomInc or
                // ZoomAbs(int) recomputes the scale from the old factor and replaces this one.
                // Zero or negative rates become double.Epsilon.
                m_renderingRate = rate;
                if (m_renderingRate < double.Epsilon)
                {
                    m_renderingRate = double.Epsilon;
                }

                OpenGl32.glMatrixMode(OpenGl32.GL_PROJECTION);
                OpenGl32.glLoadIdentity();
                SetupViewingFrustum();
                OpenGl32.glMatrixMode(OpenGl32.GL_MODELVIEW);
            }

            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// 回転中心座標を設定する
        /// </summary>
        /// <param name="centerX">X座標</param>
        /// <param name="centerY">Y座標</param>
        /// <param name="centerZ">Z座標</param>
        public void SetRotateCenter(double centerX, double centerY, double centerZ)
        {
            // Only stores the pivot. It takes effect at the next RotateAbs or RotateInc, which
            // rebuild the matrix.
            m_rotateCenterX = centerX;
            m_rotateCenterY = centerY;
            m_rotateCenterZ = centerZ;
        }

        /// <summary>
        /// 拡大倍率を取得する
        /// </summary>
        /// <returns></returns>
        public double GetRenderingRate()
        {
            // Floors the rate at double.Epsilon so callers such as SetupViewingFrustum and panning
            // can divide by it.
            double renderingRate = m_renderingRate;
            if (m_renderingRate < double.Epsilon)
            {
                renderingRate = double.Epsilon;
            }
            return renderingRate;
        }

        /// <summary>
        /// マウスがある座標を取得する
        /// </summary>
        /// <param name="mousePos">マウス座標</param>
        /// <returns></returns>
        public double[] GetLocation(Point mousePos)
        {
            double[] modelViewMatrix = new double[16];
            double[] projMatrix = new double[16];
            int[] viewport = new int[4];
            float z;
            double[] worldPos = new double[3];

            if (OpenGl32.wglMakeCurrent(DeviceContextHandle, RenderingContextHandle))
            {
                // Reads the matrices and viewport the context currently holds, so the result
                // reflects the last resize, zoom, pan or rotation.
                OpenGl32.glGetDoublev(OpenGl32.GL_MODELVIEW_MATRIX, modelViewMatrix);
                OpenGl32.glGetDoublev(OpenGl32.GL_PROJECTION_MATRIX, projMatrix);
                OpenGl32.glGetIntegerv(OpenGl32.GL_VIEWPORT, viewport);
                // Window Y counts from the top and GL Y from the bottom, so viewport[3] minus Y
                // flips it: Y 100 in a 600-high viewport becomes 500. The depth under the pointer
                // comes from the depth buffer.
                OpenGl32.glReadPixels(mousePos.X, viewport[3] - mousePos.Y, 1, 1, OpenGl32.GL_DEPTH_COMPONENT, OpenGl32.GL_FLOAT, out z);

                // Unprojects the window point and its depth to world coordinates. If the context
                // cannot be made current, the array stays {0, 0, 0}.
                Glu32.gluUnProject(
                    mousePos.X,
                    viewport[3] - mousePos.Y,
                    z,
                    modelViewMatrix,
                    projMatrix,
                    viewport,
                    out worldPos[0], out worldPos[1], out worldPos[2]);
            }

            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);

            return worldPos;
        }
        #endregion
    }
}
