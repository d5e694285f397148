/*
 * Base for drawable objects that compile their drawing into an OpenGL display list on first use
 * and replay that list afterwards. Render records the device and rendering context that are
 * current at compile time. DeleteDisplayList, whether called directly or through Dispose or the
 * finalizer, can then make that same context current to free the list, and afterwards restore
 * whatever the caller had current. Subclasses supply the drawing in RenderObject, and the caller
 * must have a context current before calling Render.
 */
using System;
using BranoFen.Windows.AllProject.OpenGL;

namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// OpenGlオブジェクトのベースクラスです
    /// </summary>
    public abstract class OpenGlObject : IDisposable
    {
        //=====================================================================
        #region メンバ変数
        private uint m_displayListIndex;            /**<    ディスプレイリスト番号 */
        /// <summary>
        /// Captured from the thread's current context when the list is compiled; zero until then.
        /// </summary>
        private IntPtr m_deviceContextHandle;            /**<    デバイスコンテキストのハンドル */
        private IntPtr m_renderingContextHandle;         /**<    レンダリングコンテキストのハンドル */
        /// <summary>
        /// Set by the first Dispose, so later Dispose calls do nothing.
        /// </summary>
        private bool m_disposed;                    /**<    Dispose実行済みフラグ */
        #endregion

        //=====================================================================
        #region プロパティ
        /// <summary>
        /// Dispose実行済みフラグ
        /// </summary>
        protected bool Disposed
        {
            get { return m_disposed; }
            set { m_disposed = value; }
        }

        /// <summary>
        /// デバイスコンテキストのハンドル
        /// </summary>
        protected IntPtr DeviceContextHandle
        {
            get { return this.m_deviceContextHandle; }
        }

        /// <summary>
        /// レンダリングコンテキストのハンドル
        /// </summary>
        protected IntPtr RenderingContextHandle
        {
            get { return this.m_renderingContextHandle; }
        }
        #endregion

        //=====================================================================
        #region オーバーライド可能なメソッド
        /// <summary>
        /// オブジェクトレンダリング処理
        /// </summary>
        protected virtual void RenderObject()
        {
        }
        #endregion

        //=====================================================================
        #region コンストラクタ・デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenGlObject()
        {
            m_deviceContextHandle = IntPtr.Zero;
            m_renderingContextHandle = IntPtr.Zero;
            m_displayListIndex = 0;
            m_disposed = false;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~OpenGlObject()
        {
            // Finalization passes false, but Dispose(bool) does the same work for either value.
            Dispose(false);
        }
        #endregion

        //=====================================================================
        #region IDisposable実装メソッド
        /// <summary>
        /// 終了処理を行う
        /// </summary>
        /// <param name="disposing">マネージドオブジェクトの破棄要否</param>
        protected virtual void Dispose(bool disposing)
        {
            if (false == this.m_disposed)
            {
                DeleteDisplayList();

                m_disposed = true;
            }
        }

        /// <summary>
        /// 終了処理を行う
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        //=====================================================================
        #region メソッド
        /// <summary>
        /// ディスプレイリストを破棄する
        /// </summary>
        public void DeleteDisplayList()
        {
            // Index 0 means no list exists, because glGenLists never returns 0 on success. In that
            // case nothing is deleted or made current.
            if (0 != m_displayListIndex)
            {
                IntPtr previousDeviceContextHandle = OpenGl32.wglGetCurrentDC();
                IntPtr previousRenderingContextHandle = OpenGl32.wglGetCurrentContext();

                // If the recorded context cannot be made current, the index is kept so a later
                // call can try again.
                if (OpenGl32.wglMakeCurrent(m_deviceContextHandle, m_renderingContextHandle))
                {
                    OpenGl32.glDeleteLists(m_displayListIndex, 1);
                    m_displayListIndex = 0;
                }

                // Restores the context the caller had current, or none if there was none.
                OpenGl32.wglMakeCurrent(previousDeviceContextHandle, previousRenderingContextHandle);
            }
        }

        /// <summary>
        /// レンダリングを行う
        /// </summary>
        /// <param name="useDisplayList">ディスプレイリストを使用するか否か</param>
        public void Render(bool useDisplayList = true)
        {
            if (useDisplayList)
            {
                // The list is built only once. Later changes to what RenderObject would draw are
                // not seen until DeleteDisplayList resets the index to 0.
                if (0 == m_displayListIndex)
                {
                    m_deviceContextHandle = OpenGl32.wglGetCurrentDC();
                    m_renderingContextHandle = OpenGl32.wglGetCurrentContext();

                    // A zero return means generation failed. The handles are already recorded, but
                    // the index stays 0, so the next call retries.
                    m_displayListIndex = OpenGl32.glGenLists(1);
                    if (0 == m_displayListIndex)
                    {
                        throw new Exception("Generation error of display list");
                    }

                    // GL_COMPILE records the commands from RenderObject without executing them,
                    // which is why glCallList follows to draw on this first call too.
                    OpenGl32.glNewList(m_displayListIndex, OpenGl32.GL_COMPILE);
                    RenderObject();
                    OpenGl32.glEndList();
                }

                OpenGl32.glCallList(m_displayListIndex);
            }
            else
            {
                // Draws immediately on every call and leaves any existing display list untouched.
                RenderObject();
            }
        }
        #endregion
    }
}
