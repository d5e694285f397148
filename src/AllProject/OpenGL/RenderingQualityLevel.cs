namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// Low is 0 and High is 1.
    /// </summary>
    public enum RenderingQualityLevel
    {
        /// <summary>
        /// 低い品質
        /// </summary>
        Low = 0,
        /// <summary>
        /// 高い品質
        /// </summary>
        High = 1
    }
}
