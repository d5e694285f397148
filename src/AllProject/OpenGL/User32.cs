/*
 * Declares the user32.dll entry points for window device contexts and mouse capture.
 * OpenGlRendererBase obtains its device context with GetDC and returns it with ReleaseDC in
 * DestroyContexts.
 */
using System;
using System.Runtime.InteropServices;

namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// User32.dll
    /// </summary>
    internal class User32
    {
        //---------------------------------------------------------------------
        #region 定数
        private const string DllFileName = "user32.dll";
        #endregion

        //---------------------------------------------------------------------
        #region DllImport
        [DllImport(DllFileName)]
        public static extern IntPtr GetDC(IntPtr windowHandle);

        [DllImport(DllFileName)]
        public static extern bool ReleaseDC(IntPtr windowHandle, IntPtr deviceContext);

        /// <summary>
        /// SetCapture routes mouse input to the given window until ReleaseCapture is called.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern bool SetCapture(IntPtr hWnd);

        [DllImport(DllFileName)]
        public static extern bool ReleaseCapture();
        #endregion
    }
}
