/*
 * Owns a window's device context and an OpenGL rendering context, and drives drawing into them.
 * Initialize must run first: it acquires the device context, sets a double-buffered pixel format,
 * creates the rendering context and sets depth and clear state, cleaning up fully if any step
 * fails. ChangeSize, ChangeRenderingQualityLevel and Render each make the context current, do
 * their work and then clear the current context, so no context stays current between calls.
 * Subclasses shape the view through the virtual frustum, viewing, lighting and scene hooks, which
 * ChangeSize and Render call in a fixed order.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using BranoFen.Windows.AllProject.OpenGL;

namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// OpenGlレンダリングベースクラス
    /// </summary>
    public class OpenGlRendererBase : IDisposable
    {
        //---------------------------------------------------------------------
        #region メンバ変数
        private IntPtr m_windowHandle;                   /**<    レンダリングウィンドウのハンドル */
        /// <summary>
        /// Obtained by GetDC for m_windowHandle and released in DestroyContexts; both handles must
        /// belong to the same window.
        /// </summary>
        private IntPtr m_deviceContextHandle;            /**<    デバイスコンテキストのハンドル */
        private IntPtr m_renderingContextHandle;         /**<    レンダリングコンテキストのハンドル */
        private int m_viewportX;                    /**<    ビューポートのX座標 */
        private int m_viewportY;                    /**<    ビューポートのY座標 */
        private int m_viewportWidth;                /**<    ビューポートの幅 */
        private int m_viewportHeight;               /**<    ビューポートの高さ */
        private bool m_disposed;                    /**<    Dispose実行済みフラグ */
        /// <summary>
        /// Starts as High; the matching GL state is set only when ChangeRenderingQualityLevel runs.
        /// </summary>
        private RenderingQualityLevel m_renderingQualityLevel;      /**<    レンダリング品質レベル */
        #endregion

        //---------------------------------------------------------------------
        #region プロパティ
        /// <summary>
        /// レンダリングウィンドウのハンドル
        /// </summary>
        public IntPtr WindowHandle
        {
            get
            {
                return this.m_windowHandle;
            }
        }

        /// <summary>
        /// デバイスコンテキストのハンドル
        /// </summary>
        public IntPtr DeviceContextHandle
        {
            get
            {
                return this.m_deviceContextHandle;
            }
        }

        /// <summary>
        /// レンダリングコンテキストのハンドル
        /// </summary>
        public IntPtr RenderingContextHandle
        {
            get
            {
                return this.m_renderingContextHandle;
            }
        }

        /// <summary>
        /// ビューポートのX座標
        /// </summary>
        public int ViewportX
        {
            get
            {
                return this.m_viewportX;
            }
        }

        /// <summary>
        /// ビューポートのY座標
        /// </summary>
        public int ViewportY
        {
            get
            {
                return this.m_viewportY;
            }
        }

        /// <summary>
        /// ビューポートの幅
        /// </summary>
        public int ViewportWidth
        {
            get
            {
                return this.m_viewportWidth;
            }
        }

        /// <summary>
        /// ビューポートの高さ
        /// </summary>
        public int ViewportHeight
        {
            get
            {
                return this.m_viewportHeight;
            }
        }

        /// <summary>
        /// レンダリング品質レベル
        /// </summary>
        public RenderingQualityLevel RenderingQualityLevel
        {
            get
            {
                return this.m_renderingQualityLevel;
            }
        }
        #endregion

        //---------------------------------------------------------------------
        #region コンストラクタ・デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenGlRendererBase()
        {
            m_viewportX = 0;
            m_viewportY = 0;
            // A 1×1 viewport is the fallback until ChangeSize supplies the window size.
            m_viewportWidth = 1;
            m_viewportHeight = 1;
            m_renderingQualityLevel = RenderingQualityLevel.High;

            m_disposed = false;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~OpenGlRendererBase()
        {
            // Finalization reaches the same cleanup as Dispose, because Dispose(bool) does not
            // distinguish the two paths.
            Dispose(false);
        }
        #endregion

        //---------------------------------------------------------------------
        #region プライベートメソッド
        /// <summary>
        /// ピクセルフォーマット記述子を生成する
        /// </summary>
        /// <returns></returns>
        private Gdi32.PIXELFORMATDESCRIPTOR CreatePfd()
        {
            Gdi32.PIXELFORMATDESCRIPTOR pfd = new Gdi32.PIXELFORMATDESCRIPTOR();

            // nSize must hold the marshalled size of the struct so the Win32 calls recognise the
            // descriptor.
            pfd.nSize = (ushort)Marshal.SizeOf(pfd);
            pfd.nVersion = 1;
            // Requests a format that can draw to a window, supports OpenGL and is double-buffered;
            // double buffering is why Render ends with SwapBuffers.
            pfd.dwFlags = (int)(Gdi32.PFD_DRAW_TO_WINDOW | Gdi32.PFD_SUPPORT_OPENGL | Gdi32.PFD_DOUBLEBUFFER);
            pfd.iPixelType = (int)Gdi32.PFD_TYPE_RGBA;
            // Asks for 24 color bits and leaves the per-channel fields at 0 so the driver chooses
            // the layout. ChoosePixelFormat returns the closest format it has, which may differ
            // from these values.
            pfd.cColorBits = 24;
            pfd.cRedBits = 0;
            pfd.cRedShift = 0;
            pfd.cGreenBits = 0;
            pfd.cGreenShift = 0;
            pfd.cBlueBits = 0;
            pfd.cBlueShift = 0;
            pfd.cAlphaBits = 0;
            pfd.cAlphaShift = 0;
            pfd.cAccumBits = 0;
            pfd.cAccumRedBits = 0;
            pfd.cAccumGreenBits = 0;
            pfd.cAccumBlueBits = 0;
            pfd.cAccumAlphaBits = 0;
            // Requests 32 depth bits for the depth test that Initialize enables; the chosen format
            // may provide fewer.
            pfd.cDepthBits = 32;
            pfd.cStencilBits = 0;
            pfd.cAuxBuffers = 0;
            pfd.iLayerType = (int)Gdi32.PFD_MAIN_PLANE;
            pfd.bReserved = 0;
            pfd.dwLayerMask = 0;
            pfd.dwVisibleMask = 0;
            pfd.dwDamageMask = 0;

            return pfd;
        }

        /// <summary>
        /// 描画情報を破棄する
        /// </summary>
        private void DestroyContexts()
        {
            // The context stops being current before it is deleted, so the thread is not left
            // holding a deleted context.
            if (RenderingContextHandle != IntPtr.Zero)
            {
                OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
                OpenGl32.wglDeleteContext(m_renderingContextHandle);
                m_renderingContextHandle = IntPtr.Zero;
            }

            if (m_deviceContextHandle != IntPtr.Zero)
            {
                // ReleaseDC needs the window the device context came from; without a window handle
                // the device context handle is only cleared.
                if (IntPtr.Zero != this.m_windowHandle)
                {
                    User32.ReleaseDC(this.m_windowHandle, m_deviceContextHandle);
                }
                m_deviceContextHandle = IntPtr.Zero;
            }

            // After this all three handles are zero, so a repeated call does nothing further.
            m_windowHandle = IntPtr.Zero;
        }
        #endregion

        //---------------------------------------------------------------------
        #region オーバーライド可能なメソッド
        /// <summary>
        /// OpenGLテンプレートの座標軸を描画する
        /// </summary>
        protected virtual void RenderAxis()
        {
        }

        /// <summary>
        /// シーンのレンダリングを行う
        /// </summary>
        protected virtual void RenderScene()
        {
        }

        /// <summary>
        /// Disposeメソッドの実装を行う
        /// </summary>
        /// <param name="disposing">manageオブジェクトを破棄するのか</param>
        protected virtual void Dispose(bool disposing)
        {
            // Both the Dispose() path and the finalizer path destroy the contexts at most once,
            // guarded by m_disposed.
            if (false == m_disposed)
            {
                DestroyContexts();

                m_disposed = true;
            }
        }

        /// <summary>
        /// ビューポートを初期化する
        /// </summary>
        private void SetupViewport()
        {
            OpenGl32.glViewport(m_viewportX, m_viewportY, m_viewportWidth, m_viewportHeight);
        }

        /// <summary>
        /// 視野を初期化する
        /// </summary>
        protected virtual void SetupViewingFrustum()
        {
            // Maps one unit to one pixel around the origin: an 800×600 viewport sees x from -400
            // to 400 and y from -300 to 300. The depth limits are 0.1 and 1.0 from the eye.
            OpenGl32.glOrtho(-m_viewportWidth * 0.5, m_viewportWidth * 0.5,
                             -m_viewportHeight * 0.5, m_viewportHeight * 0.5,
                             0.1, 1.0);
        }

        /// <summary>
        /// 視点を初期化する
        /// </summary>
        protected virtual void SetupViewingTransform()
        {
            // Places the eye 500 units along +Z, looking at the origin with +Y up.
            Glu32.gluLookAt(0.0, 0.0, 500.0, 0.0, 0.0, 0.0, 0.0, 1.0, 0.0);
        }

        /// <summary>
        /// ライトの生成
        /// </summary>
        protected virtual void SetupLighting()
        {
        }
        #endregion

        //---------------------------------------------------------------------
        #region IDisposable実装メソッド
        /// <summary>
        ///	リソースの破棄
        /// </summary>
        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        //---------------------------------------------------------------------
        #region メソッド
        /// <summary>
        /// OpenGLレンダリングの初期設定
        /// </summary>
        /// <param name="windowHandle">レンダリングを行うウィンドウハンドル</param>
        /// <param name="backColor">背景色</param>
        public void Initialize(IntPtr windowHandle, Color backColor)
        {
            // レンダリングコンテキストを非カレントにする
            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);

            // Dropping any previous contexts lets Initialize run again for a new window or after a
            // failure.
            DestroyContexts();

            try
            {
                if (IntPtr.Zero == windowHandle)
                {
                    // 無効なウィンドウハンドルを指定された場合
                    throw new Exception("Invalid window steering wheel");
                }
                // Stored before GetDC so that DestroyContexts can release the device context
                // against this window if a later step throws.
                m_windowHandle = windowHandle;

                // デバイスコンテキストの取得
                m_deviceContextHandle = User32.GetDC(m_windowHandle);
                if (IntPtr.Zero == m_deviceContextHandle)
                {
                    // デバイスコンテキストの取得に失敗した場合
                    throw new Exception("Device context acquisition error");
                }

                // ピクセルフォーマットを設定
                Gdi32.PIXELFORMATDESCRIPTOR pfd = CreatePfd();
                // Returns a 1-based format index, with 0 meaning no match.
                int itemNumber = Gdi32.ChoosePixelFormat(m_deviceContextHandle, ref pfd);
                if (0 == itemNumber)
                {
                    // ピクセルフォーマットの選択に失敗した場合
                    throw new Exception("Pixel format selection error");
                }

                // ピクセルフォーマットの登録
                if (false == Gdi32.SetPixelFormat(m_deviceContextHandle, itemNumber, ref pfd))
                {
                    // ピクセルフォーマットの登録に失敗した場合
                    throw new Exception("Pixel format setting error");
                }

                // レンダリングコンテキストを生成
                m_renderingContextHandle = OpenGl32.wglCreateContext(m_deviceContextHandle);
                if (IntPtr.Zero == m_renderingContextHandle)
                {
                    // 描画コンテキストの生成に失敗した場合
                    throw new Exception("Rendering context generation error");
                }

                // レンダリングコンテキストをカレントにする
                if (false == OpenGl32.wglMakeCurrent(m_deviceContextHandle, m_renderingContextHandle))
                {
                    // 現在の描画コンテキストの設定に失敗した場合
                    throw new Exception("Current rendering context setting error");
                }

                // Depth is cleared to the far value 1.0. GL_LEQUAL lets a fragment at equal depth
                // overwrite, for example a line drawn over a face at the same depth.
                OpenGl32.glClearDepth(1.0f);
                OpenGl32.glEnable(OpenGl32.GL_DEPTH_TEST);
                OpenGl32.glDepthFunc(OpenGl32.GL_LEQUAL);
                // Color bytes are scaled to the 0–1 range, so R=128 becomes about 0.502; glClear
                // in Render uses this color.
                OpenGl32.glClearColor((float)backColor.R / 255, (float)backColor.G / 255, (float)backColor.B / 255, (float)backColor.A / 255);

                // レンダリングコンテキストを非カレントにする
                OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
            }
            catch
            {
                // Releases whatever was acquired before the failure and rethrows the original
                // exception, leaving all handles zero.
                DestroyContexts();

                throw;
            }
        }

        /// <summary>
        /// レンダリング品質レベルを変更する
        /// </summary>
        /// <param name="level"></param>
        public void ChangeRenderingQualityLevel(RenderingQualityLevel level)
        {
            // If the context cannot be made current, no GL state changes and the stored level
            // stays as it was.
            if (OpenGl32.wglMakeCurrent(m_deviceContextHandle, m_renderingContextHandle))
            {
                if (level == RenderingQualityLevel.High)
                {
                    OpenGl32.glEnable(OpenGl32.GL_LINE_SMOOTH);
                    OpenGl32.glEnable(OpenGl32.GL_BLEND);
                    OpenGl32.glBlendFunc(OpenGl32.GL_SRC_ALPHA, OpenGl32.GL_ONE_MINUS_SRC_ALPHA);
                    // Smoothing and alpha blending together give antialiased lines; GL_FASTEST
                    // asks the driver for its cheapest smoothing.
                    OpenGl32.glHint(OpenGl32.GL_LINE_SMOOTH_HINT, OpenGl32.GL_FASTEST);
                }
                else
                {
                    // Any level other than High turns smoothing and blending off.
                    OpenGl32.glDisable(OpenGl32.GL_LINE_SMOOTH);
                    OpenGl32.glDisable(OpenGl32.GL_BLEND);
                }

                m_renderingQualityLevel = level;
            }

            // Clears the current context even when making it current failed.
            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// サイズを変更する
        /// </summary>
        /// <param name="viewportX">ビューポートのX座標</param>
        /// <param name="viewportY">ビューポートのY座標</param>
        /// <param name="viewportWidth">ビューポートの幅</param>
        /// <param name="viewportHeight">ビューポートの高さ</param>
        public void ChangeSize(int viewportX, int viewportY, int viewportWidth, int viewportHeight)
        {
            // The viewport fields are updated only when the context is current, so a failed call
            // keeps the previous size.
            if (OpenGl32.wglMakeCurrent(m_deviceContextHandle, m_renderingContextHandle))
            {
                m_viewportX = viewportX;
                m_viewportY = viewportY;
                m_viewportWidth = viewportWidth;
                m_viewportHeight = viewportHeight;

                SetupViewport();

                // The projection is reset to identity before the frustum hook, because glOrtho
                // multiplies onto the current matrix.
                OpenGl32.glMatrixMode(OpenGl32.GL_PROJECTION);
                OpenGl32.glLoadIdentity();

                SetupViewingFrustum();
                // Returns to model-view mode, which Render and the subclass hooks rely on.
                OpenGl32.glMatrixMode(OpenGl32.GL_MODELVIEW);
                OpenGl32.glLoadIdentity();

                // Lighting is set while the model-view matrix is identity, so light positions stay
                // fixed relative to the eye; the viewing transform is applied after it.
                SetupLighting();
                SetupViewingTransform();
            }

            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// レンダリングを行う
        /// </summary>
        public void Render()
        {
            if (OpenGl32.wglMakeCurrent(m_deviceContextHandle, m_renderingContextHandle))
            {
                // Clears to the color set in Initialize and to depth 1.0.
                OpenGl32.glClear(OpenGl32.GL_COLOR_BUFFER_BIT | OpenGl32.GL_DEPTH_BUFFER_BIT);

                // Saves hint, color-buffer, enable, line and current state, so glPopAttrib below
                // undoes changes made by RenderAxis or RenderScene.
                OpenGl32.glPushAttrib(OpenGl32.GL_HINT_BIT
                                    | OpenGl32.GL_COLOR_BUFFER_BIT
                                    | OpenGl32.GL_ENABLE_BIT
                                    | OpenGl32.GL_LINE_BIT
                                    | OpenGl32.GL_CURRENT_BIT);

                OpenGl32.glMatrixMode(OpenGl32.GL_MODELVIEW);
                // Each hook runs between a push and a pop of the model-view matrix. Transforms in
                // RenderAxis therefore do not carry into RenderScene, and neither hook alters the
                // stored view.
                OpenGl32.glPushMatrix();
                RenderAxis();
                OpenGl32.glPopMatrix();

                OpenGl32.glPushMatrix();
                RenderScene();
                OpenGl32.glPopMatrix();

                OpenGl32.glPopAttrib();
                // glFinish waits for drawing to complete before the back buffer is presented.
                OpenGl32.glFinish();
                // Presents the back buffer drawn above; with the double-buffered format, nothing
                // appears without this call.
                Gdi32.SwapBuffers(m_deviceContextHandle);
            }

            OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// カレント設定
        /// </summary>
        /// <returns>カレント設定結果（true：成功、false：失敗）</returns>
        public bool SetCurrent()
        {
            // Exposes the same make-current step the other methods use, for callers that issue
            // their own GL calls; pair it with ResetCurrent.
            return OpenGl32.wglMakeCurrent(
                m_deviceContextHandle, 
                m_renderingContextHandle);
        }

        /// <summary>
        /// カレント解除
        /// </summary>
        /// <returns>カレント解除結果（true：成功、false：失敗）</returns>
        public bool ResetCurrent()
        {
            return OpenGl32.wglMakeCurrent(
                IntPtr.Zero,
                IntPtr.Zero);
        }

        #endregion
    }
}
