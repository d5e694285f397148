namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// ポリラインのフラグ（閉曲線、）
    /// </summary>
    public enum PolylineFlags
    {
        /// <summary>
        /// 閉曲線
        /// </summary>
        ClosedPolyline = 1,
        /// <summary>
        /// 曲線に適合した頂点を付加（歪み修正）
        /// </summary>
        CurveFitVerticesAdd = 0x002,
        /// <summary>
        /// スプラインに適合した頂点を付加
        /// </summary>
        SplineFitVerticesAdd = 0x004,
        /// <summary>
        /// 三次元ポリライン（Zの値を参照）
        /// </summary>
        Polyline3D = 0x008,
        /// <summary>
        /// 三次元ポリゴンメッシュ
        /// </summary>
        PolygonMesh3D = 0x010,
        /// <summary>
        /// 三次元ポリゴンメッシュが開いているか閉じているかは、Nの方位により異なる
        /// </summary>
        PolygonMeshClosedNDirection = 0x020,
        /// <summary>
        /// ポリラインは、ポリフェイスメッシュでシンボルテーブルエントリの頂点で構成される
        /// </summary>
        PolylinePolyfaceMesh = 0x40,
        /// <summary>
        /// ポリラインにより直線可線のパターンが生成される。LWPOLYLINE専用
        /// </summary>
        LineTypePatternGeneratedContinuosl = 0x80,
    }
}
