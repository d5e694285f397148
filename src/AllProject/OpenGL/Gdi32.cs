/*
 * Declares gdi32.dll bindings for setting up a window's device context for OpenGL rendering. A
 * caller fills a PIXELFORMATDESCRIPTOR, asks ChoosePixelFormat for the nearest supported format
 * index, and passes that index with the same descriptor to SetPixelFormat. SwapBuffers then shows
 * each finished frame.
 */
using System;
using System.Runtime.InteropServices;

namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// Gdi32.dll
    /// </summary>
    internal class Gdi32
    {
        //---------------------------------------------------------------------
        #region 定数
        private const string DllFileName = "gdi32.dll";

        /// <summary>
        /// Bit flags to OR into dwFlags; all three together give 0x01 | 0x04 | 0x20 = 0x25.
        /// </summary>
        public const uint PFD_DOUBLEBUFFER = 0x00000001;
        public const uint PFD_DRAW_TO_WINDOW = 0x00000004;
        public const uint PFD_SUPPORT_OPENGL = 0x00000020;

        /// <summary>
        /// Goes into iPixelType, while PFD_MAIN_PLANE goes into iLayerType.
        /// </summary>
        public const byte PFD_TYPE_RGBA = 0;
        public const byte PFD_MAIN_PLANE = 0;
        #endregion

        //---------------------------------------------------------------------
        #region 構造体
        /// <summary>
        /// ピクセルフォーマット記述子 (40 bytes)
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PIXELFORMATDESCRIPTOR
        {
            /// <summary>
            /// Field order and widths must match the native struct: 2+2+4 bytes, then 20 single
            /// bytes (offset 28, already 4-aligned), then three uints, 40 bytes in all.
            /// </summary>
            public ushort nSize;
            public ushort nVersion;
            public uint dwFlags;
            public byte iPixelType;
            public byte cColorBits;
            public byte cRedBits;
            public byte cRedShift;
            public byte cGreenBits;
            public byte cGreenShift;
            public byte cBlueBits;
            public byte cBlueShift;
            public byte cAlphaBits;
            public byte cAlphaShift;
            public byte cAccumBits;
            public byte cAccumRedBits;
            public byte cAccumGreenBits;
            public byte cAccumBlueBits;
            public byte cAccumAlphaBits;
            public byte cDepthBits;
            public byte cStencilBits;
            public byte cAuxBuffers;
            public byte iLayerType;
            public byte bReserved;
            public uint dwLayerMask;
            public uint dwVisibleMask;
            public uint dwDamageMask;
        }
        #endregion

        //---------------------------------------------------------------------
        #region DllImport
        /// <summary>
        /// Returns the index of the closest pixel format, or 0 on failure.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern int ChoosePixelFormat(IntPtr deviceContext, ref PIXELFORMATDESCRIPTOR pfd);

        /// <summary>
        /// The index must come from ChoosePixelFormat on the same device context.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern bool SetPixelFormat(IntPtr deviceContext, int pixelFormat, ref PIXELFORMATDESCRIPTOR pfd);

        /// <summary>
        /// Only has an effect for a format chosen with PFD_DOUBLEBUFFER.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern bool SwapBuffers(IntPtr deviceContext);
        #endregion
    }
}
