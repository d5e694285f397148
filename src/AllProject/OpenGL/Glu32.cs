using System;
using System.Runtime.InteropServices;

namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// Glu32.dll
    /// </summary>
    internal class Glu32
    {
        //---------------------------------------------------------------------
        #region 定数
        private const string DllFileName = "glu32.dll";
        #endregion

        //---------------------------------------------------------------------
        #region DllImport
        [DllImport(DllFileName)]
        public static extern void gluLookAt(
            double eyeX, double eyeY, double eyeZ,
            double centerX, double centerY, double centerZ,
            double upX, double upY, double upZ);

        /// <summary>
        /// Maps window coordinates to object coordinates. Returns 0 on failure.
        /// </summary>
        [DllImport(DllFileName)]
        public static extern int gluUnProject(
            double winX, double winY, double winZ,
            double[] modelMatrix, double[] projMatrix, int[] viewport,
            out double objX, out double objY, out double objZ);
        #endregion
    }
}
