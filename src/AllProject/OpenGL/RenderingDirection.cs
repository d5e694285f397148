namespace BranoFen.Windows.AllProject.OpenGL
{
    /// <summary>
    /// The value is a sign factor: 1 keeps the direction, -1 reverses it.
    /// </summary>
    public enum RenderingDirection
    {
        /// <summary>
        /// 普通に描く
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 180度逆回しに描く
        /// </summary>
        Opposite = -1
    }
}
