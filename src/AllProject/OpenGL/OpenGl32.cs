/*
 * Declares opengl32.dll bindings: WGL context management, immediate-mode drawing, display lists,
 * render state, the matrix stacks, buffer and state readback, and textures, plus the GL enum
 * values they take. Every GL call acts on the rendering context made current on the calling thread
 * with wglMakeCurrent. Several calls must be paired: glBegin with glEnd, glNewList with glEndList,
 * glPushMatrix with glPopMatrix, and glPushAttrib with glPopAttrib. CreateIdentityMatrix builds
 * the column-major 16-element array that glMultMatrixd expects and that glGetDoublev fills.
 */
using System;
using System.Runtime.InteropServices;

namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// OpenGl32.dll
    /// </summary>
    internal class OpenGl32
    {
        //---------------------------------------------------------------------
        #region 定数
        private const string DllFileName = "opengl32.dll";

        // primitives
        public const uint GL_POINTS = 0x0000;
        /// <summary>
        /// Primitive modes for glBegin.
        /// </summary>
        public const uint GL_LINES = 0x0001;
        public const uint GL_LINE_STRIP = 0x0003;
        public const uint GL_QUADS = 0x0007;

        // attribute bits
        public const uint GL_CURRENT_BIT = 0x00000001;
        /// <summary>
        /// Bits are ORed into a mask; glClear(GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT) passes
        /// 0x4100, and glPushAttrib takes the same kind of mask.
        /// </summary>
        public const uint GL_LINE_BIT = 0x00000004;
        public const uint GL_DEPTH_BUFFER_BIT = 0x00000100;
        public const uint GL_ENABLE_BIT = 0x00002000;
        public const uint GL_COLOR_BUFFER_BIT = 0x00004000;
        public const uint GL_HINT_BIT = 0x00008000;

        // depth and blending
        public const uint GL_LEQUAL = 0x0203;
        /// <summary>
        /// Used as glBlendFunc(GL_SRC_ALPHA, GL_ONE_MINUS_SRC_ALPHA), giving the result src*a +
        /// dst*(1-a).
        /// </summary>
        public const uint GL_SRC_ALPHA = 0x0302;
        public const uint GL_ONE_MINUS_SRC_ALPHA = 0x0303;

        // capabilities and queries
        public const uint GL_LINE_SMOOTH = 0x0B20;
        /// <summary>
        /// glLineStipple patterns are applied only while this capability is enabled.
        /// </summary>
        public const uint GL_LINE_STIPPLE = 0x0B24;
        public const uint GL_DEPTH_TEST = 0x0B71;
        /// <summary>
        /// Queried with glGetIntegerv into 4 ints: x, y, width, height.
        /// </summary>
        public const uint GL_VIEWPORT = 0x0BA2;
        /// <summary>
        /// Queried with glGetDoublev into 16 doubles in column-major order.
        /// </summary>
        public const uint GL_MODELVIEW_MATRIX = 0x0BA6;
        public const uint GL_PROJECTION_MATRIX = 0x0BA7;
        public const uint GL_BLEND = 0x0BE2;
        /// <summary>
        /// Target for glHint; GL_FASTEST is one of its modes.
        /// </summary>
        public const uint GL_LINE_SMOOTH_HINT = 0x0C52;
        public const uint GL_TEXTURE_2D = 0x0DE1;
        public const uint GL_FASTEST = 0x1101;

        // lighting
        public const uint GL_AMBIENT = 0x1200;
        /// <summary>
        /// Parameter names for glLightfv; each takes a 4-float array.
        /// </summary>
        public const uint GL_DIFFUSE = 0x1201;
        public const uint GL_SPECULAR = 0x1202;
        public const uint GL_POSITION = 0x1203;
        /// <summary>
        /// First light; it is enabled separately with glEnable.
        /// </summary>
        public const uint GL_LIGHT0 = 0x4000;

        // lists, types, modes
        public const uint GL_COMPILE = 0x1300;
        /// <summary>
        /// Pixel data types for glReadPixels and glTexImage2D.
        /// </summary>
        public const uint GL_UNSIGNED_BYTE = 0x1401;
        public const uint GL_FLOAT = 0x1406;
        public const uint GL_MODELVIEW = 0x1700;
        public const uint GL_PROJECTION = 0x1701;
        /// <summary>
        /// With GL_FLOAT, glReadPixels reads the depth buffer value at one pixel.
        /// </summary>
        public const uint GL_DEPTH_COMPONENT = 0x1902;
        public const uint GL_RGBA = 0x1908;

        // textures
        public const uint GL_LINEAR = 0x2601;
        /// <summary>
        /// Parameter names for glTexParameteri; GL_LINEAR is passed cast to int.
        /// </summary>
        public const uint GL_TEXTURE_MAG_FILTER = 0x2800;
        public const uint GL_TEXTURE_MIN_FILTER = 0x2801;
        #endregion

        //---------------------------------------------------------------------
        #region 公開メソッド
        /// <summary>
        /// 単位行列を生成する (列優先の 4x4)
        /// </summary>
        /// <returns>新しい double[16]</returns>
        public static double[] CreateIdentityMatrix()
        {
            // The diagonal sits at indexes 0, 5, 10 and 15. A new array is returned on each call,
            // so a caller can change it without affecting other callers.
            return new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
        }
        #endregion

        //---------------------------------------------------------------------
        #region DllImport (WGL)
        [DllImport(DllFileName)]
        public static extern IntPtr wglCreateContext(IntPtr deviceContext);

        /// <summary>
        /// Takes the handle returned by wglCreateContext.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern bool wglDeleteContext(IntPtr renderingContext);

        /// <summary>
        /// Binds the context to the calling thread; passing IntPtr.Zero as the context releases the
        /// current one.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern bool wglMakeCurrent(IntPtr deviceContext, IntPtr renderingContext);

        /// <summary>
        /// Both queries report the binding for the calling thread only.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern IntPtr wglGetCurrentDC();

        [DllImport(DllFileName)]
        public static extern IntPtr wglGetCurrentContext();
        #endregion

        //---------------------------------------------------------------------
        #region DllImport (描画)
        [DllImport(DllFileName)]
        public static extern void glBegin(uint mode);

        /// <summary>
        /// Closes the glBegin block; state changes such as glLineWidth are not allowed between the
        /// two calls.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glEnd();

        /// <summary>
        /// Emits one vertex using the current color and texture coordinate, so those must be set
        /// first.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glVertex3d(double x, double y, double z);

        /// <summary>
        /// Components range 0–255; 255 maps to full intensity.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glColor3ub(byte red, byte green, byte blue);

        /// <summary>
        /// Width in pixels.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glLineWidth(float width);

        [DllImport(DllFileName)]
        public static extern void glPointSize(float size);

        /// <summary>
        /// Each of the 16 pattern bits, low bit first, is repeated factor times; 0x00FF with factor
        /// 2 draws 16 pixels, then skips 16.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glLineStipple(int factor, ushort pattern);
        #endregion

        //---------------------------------------------------------------------
        #region DllImport (ディスプレイリスト)
        [DllImport(DllFileName)]
        public static extern void glCallList(uint list);

        /// <summary>
        /// Returns the first of range new list names, or 0 on failure.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern uint glGenLists(int range);

        /// <summary>
        /// With GL_COMPILE, the commands are recorded without being executed.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glNewList(uint list, uint mode);

        [DllImport(DllFileName)]
        public static extern void glEndList();

        /// <summary>
        /// Deletes range consecutive names starting at list, matching the range given to
        /// glGenLists.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glDeleteLists(uint list, int range);
        #endregion

        //---------------------------------------------------------------------
        #region DllImport (クリア・状態)
        [DllImport(DllFileName)]
        public static extern void glClear(uint mask);

        /// <summary>
        /// Values are clamped to 0–1.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glClearColor(float red, float green, float blue, float alpha);

        /// <summary>
        /// The parameter is a GLclampd, so it must stay double.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glClearDepth(double depth);

        /// <summary>
        /// With GL_LEQUAL, a fragment passes when its depth is less than or equal to the stored
        /// depth.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glDepthFunc(uint func);

        [DllImport(DllFileName)]
        public static extern void glEnable(uint cap);

        [DllImport(DllFileName)]
        public static extern void glDisable(uint cap);

        [DllImport(DllFileName)]
        public static extern void glBlendFunc(uint sfactor, uint dfactor);

        [DllImport(DllFileName)]
        public static extern void glHint(uint target, uint mode);

        /// <summary>
        /// Saves the groups in the mask; glPopAttrib restores them, so the two calls must stay
        /// balanced.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glPushAttrib(uint mask);

        [DllImport(DllFileName)]
        public static extern void glPopAttrib();

        /// <summary>
        /// Blocks until all previously issued commands have completed.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glFinish();

        /// <summary>
        /// The array must hold as many values as pname needs: 4 for the lighting names above.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glLightfv(uint light, uint pname, float[] param);
        #endregion

        //---------------------------------------------------------------------
        #region DllImport (行列)
        [DllImport(DllFileName)]
        public static extern void glMatrixMode(uint mode);

        [DllImport(DllFileName)]
        public static extern void glLoadIdentity();

        [DllImport(DllFileName)]
        public static extern void glPushMatrix();

        [DllImport(DllFileName)]
        public static extern void glPopMatrix();

        /// <summary>
        /// Multiplies the current matrix by a 16-element column-major array.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glMultMatrixd(double[] m);

        [DllImport(DllFileName)]
        public static extern void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);

        /// <summary>
        /// The angle is in degrees.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glRotated(double angle, double x, double y, double z);

        [DllImport(DllFileName)]
        public static extern void glTranslated(double x, double y, double z);

        /// <summary>
        /// Sets the viewport rectangle in window pixels, with the origin at the bottom left.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glViewport(int x, int y, int width, int height);
        #endregion

        //---------------------------------------------------------------------
        #region DllImport (読み出し)
        /// <summary>
        /// The array is filled by GL, so it must be large enough (16 for a matrix).
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glGetDoublev(uint pname, [Out] double[] param);

        /// <summary>
        /// The array must hold every value the query returns: 4 for GL_VIEWPORT.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glGetIntegerv(uint pname, [Out] int[] param);

        /// <summary>
        /// Reads a single value (1x1 pixel, one component).
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glReadPixels(int x, int y, int width, int height, uint format, uint type, out float pixel);
        #endregion

        //---------------------------------------------------------------------
        #region DllImport (テクスチャ)
        [DllImport(DllFileName)]
        public static extern void glGenTextures(int n, [Out] uint[] textures);

        /// <summary>
        /// Texture calls made afterwards act on this texture name.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glBindTexture(uint target, uint texture);

        /// <summary>
        /// For GL_RGBA with GL_UNSIGNED_BYTE, pixels must point to width*height*4 bytes; 256x256
        /// needs 262144.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glTexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, IntPtr pixels);

        [DllImport(DllFileName)]
        public static extern void glTexParameteri(uint target, uint pname, int param);

        /// <summary>
        /// Must be set before the glVertex3d it applies to.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glTexCoord2d(double s, double t);

        /// <summary>
        /// Frees the n names in the array.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern void glDeleteTextures(int n, uint[] textures);
        #endregion
    }
}
