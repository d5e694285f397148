using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Viewer
{
    /// <summary>
    /// テクスチャ(背景画像)
    /// </summary>
    public class Texture : OpenGlObject
    {
        //=====================================================================
        #region メンバ変数
        private uint m_textureName;                 /**<    テクスチャ名 */
        private IntPtr m_deviceContextHandle;       /**<    テクスチャを生成したデバイスコンテキスト */
        private IntPtr m_renderingContextHandle;    /**<    テクスチャを生成したレンダリングコンテキスト */
        private Vector2 m_minimum;                  /**<    画像の左下座標 */
        private Vector2 m_maximum;                  /**<    画像の右上座標 */
        #endregion

        //=====================================================================
        #region オーバーライド
        /// <summary>
        /// 画像の描画
        /// </summary>
        protected override void RenderObject()
        {
            OpenGl32.glPushAttrib(OpenGl32.GL_ENABLE_BIT | OpenGl32.GL_COLOR_BUFFER_BIT | OpenGl32.GL_CURRENT_BIT);
            // Blending is turned on here whatever the quality level, because the transparency
            // is carried in the texture's alpha.
            OpenGl32.glEnable(OpenGl32.GL_TEXTURE_2D);
            OpenGl32.glEnable(OpenGl32.GL_BLEND);
            OpenGl32.glBlendFunc(OpenGl32.GL_SRC_ALPHA, OpenGl32.GL_ONE_MINUS_SRC_ALPHA);
            OpenGl32.glBindTexture(OpenGl32.GL_TEXTURE_2D, m_textureName);
            // White leaves the texture colours unchanged under the default modulate mode.
            OpenGl32.glColor3ub(255, 255, 255);
            // The image's top row (t = 0) goes to the top edge, so the picture stands upright.
            // It lies at Z 0 like the canvas, drawn after it, and under every shape offset.
            OpenGl32.glBegin(OpenGl32.GL_QUADS);
            OpenGl32.glTexCoord2d(0, 1);
            OpenGl32.glVertex3d(m_minimum.X, m_minimum.Y, 0);
            OpenGl32.glTexCoord2d(1, 1);
            OpenGl32.glVertex3d(m_maximum.X, m_minimum.Y, 0);
            OpenGl32.glTexCoord2d(1, 0);
            OpenGl32.glVertex3d(m_maximum.X, m_maximum.Y, 0);
            OpenGl32.glTexCoord2d(0, 0);
            OpenGl32.glVertex3d(m_minimum.X, m_maximum.Y, 0);
            OpenGl32.glEnd();
            OpenGl32.glBindTexture(OpenGl32.GL_TEXTURE_2D, 0);
            OpenGl32.glPopAttrib();
        }

        /// <summary>
        /// 終了処理を行う
        /// </summary>
        /// <param name="disposing">マネージドオブジェクトの破棄要否</param>
        protected override void Dispose(bool disposing)
        {
            // The texture belongs to the context it was made in, so that context is made current
            // to delete it, and afterwards none is left current.
            if (false == Disposed && 0 != m_textureName)
            {
                if (OpenGl32.wglMakeCurrent(m_deviceContextHandle, m_renderingContextHandle))
                {
                    OpenGl32.glDeleteTextures(1, new uint[] { m_textureName });
                    m_textureName = 0;
                }
                OpenGl32.wglMakeCurrent(IntPtr.Zero, IntPtr.Zero);
            }
            base.Dispose(disposing);
        }
        #endregion

        //=====================================================================
        #region メソッド
        /// <summary>
        /// 画像を読み込む. The caller makes the viewer's rendering context current.
        /// </summary>
        /// <param name="setting">テクスチャ設定</param>
        public void ReadImage(TextureSetting setting)
        {
            CalculateLocation(setting, out m_minimum, out m_maximum);

            // GL 1.1 textures must have power-of-two sides, so the image is stretched to the next
            // such size; the quad puts it back to the set width and height.
            using (Bitmap file = new Bitmap(setting.FileName))
            using (Bitmap image = new Bitmap(file, CalculatePowerOfTwo(file.Width), CalculatePowerOfTwo(file.Height)))
            {
                BitmapData data = image.LockBits(new System.Drawing.Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                byte[] pixels = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                ConvertPixels(pixels, setting.Transmission);
                Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);

                m_deviceContextHandle = OpenGl32.wglGetCurrentDC();
                m_renderingContextHandle = OpenGl32.wglGetCurrentContext();
                uint[] names = new uint[1];
                OpenGl32.glGenTextures(1, names);
                m_textureName = names[0];
                OpenGl32.glBindTexture(OpenGl32.GL_TEXTURE_2D, m_textureName);
                OpenGl32.glTexParameteri(OpenGl32.GL_TEXTURE_2D, OpenGl32.GL_TEXTURE_MIN_FILTER, (int)OpenGl32.GL_LINEAR);
                OpenGl32.glTexParameteri(OpenGl32.GL_TEXTURE_2D, OpenGl32.GL_TEXTURE_MAG_FILTER, (int)OpenGl32.GL_LINEAR);
                OpenGl32.glTexImage2D(OpenGl32.GL_TEXTURE_2D, 0, (int)OpenGl32.GL_RGBA, image.Width, image.Height, 0, OpenGl32.GL_RGBA, OpenGl32.GL_UNSIGNED_BYTE, data.Scan0);
                OpenGl32.glBindTexture(OpenGl32.GL_TEXTURE_2D, 0);
                image.UnlockBits(data);
            }
        }

        /// <summary>
        /// 画像を置く範囲を求める
        /// </summary>
        /// <param name="setting">テクスチャ設定</param>
        /// <param name="minimum">左下座標(OffsetX, OffsetY)</param>
        /// <param name="maximum">右上座標(OffsetX + Width, OffsetY + Height)</param>
        public static void CalculateLocation(TextureSetting setting, out Vector2 minimum, out Vector2 maximum)
        {
            minimum = new Vector2(setting.OffsetX, setting.OffsetY);
            maximum = new Vector2(setting.OffsetX + setting.Width, setting.OffsetY + setting.Height);
        }

        /// <summary>
        /// 2のべき乗に切り上げる
        /// </summary>
        /// <param name="value">値(1以上)</param>
        /// <returns>value以上で最小の2のべき乗. Example: 300 gives 512, 256 gives 256</returns>
        public static int CalculatePowerOfTwo(int value)
        {
            int result = 1;
            while (result < value)
            {
                result *= 2;
            }
            return result;
        }

        /// <summary>
        /// 32bppArgbの画素(B,G,R,Aの順)をGL_RGBAの並びに変え、透過度をアルファに掛ける
        /// </summary>
        /// <param name="pixels">画素</param>
        /// <param name="transmission">透過度[%] (0:不透明～100:透明)</param>
        public static void ConvertPixels(byte[] pixels, int transmission)
        {
            for (int i = 0; i < pixels.Length; i += 4)
            {
                byte blue = pixels[i];
                pixels[i] = pixels[i + 2];
                pixels[i + 2] = blue;
                pixels[i + 3] = (byte)(pixels[i + 3] * (100 - transmission) / 100);
            }
        }
        #endregion
    }
}
