namespace BranoFen.Windows.AllProject.Dxf
{
    /// <summary>
    /// Values are DXF group codes and must keep their numbers.
    /// </summary>
    public enum GroupCode
    {
        /// <summary>
        /// データの開始のマーク
        /// </summary>
        StartData = 0,
        /// <summary>
        /// 図形の名前
        /// </summary>
        Name = 2,
        OtherText = 3,
        /// <summary>
        /// 図形のX座標
        /// </summary>
        XValuePrimary = 10,
        XValueOther1 = 11,
        XValueOther2 = 12,
        XValueOther3 = 13,

        /// <summary>
        /// 図形のY座標
        /// </summary>
        YValuePrimary = 20,
        YValueOther1 = 21,
        YValueOther2 = 22,
        YValueOther3 = 23,

        /// <summary>
        /// 図形のZ座標
        /// </summary>
        ZValuePrimary = 30,
        ZValueOther1 = 31,
        ZValueOther2 = 32,
        ZValueOther3 = 33,
        
        /// <summary>
        /// 図形の座標以外で使用
        /// ベクトルの値もここに入っている
        /// </summary>
        FloatingValue1 = 40,
        FloatingValue2 = 41,
        FloatingValue3 = 42,
        FloatingValue4 = 43,
        FloatingValue5 = 44,
        FloatingValue6 = 45,
       
        /// <summary>
        /// 楕円用？
        /// </summary>
        Angle1 = 50,
        /// <summary>
        /// 楕円用？
        /// </summary>
        Angle2 = 51,

        /// <summary>
        /// 線幅、調整値記録用
        /// </summary>
        IntegerValueFlag1 = 70,
        /// <summary>
        /// Continues from 70 up to 75.
        /// </summary>
        IntegerValueFlag2,
        IntegerValueFlag3,
        IntegerValueFlag4,
        IntegerValueFlag5,
        IntegerValueFlag6,
        
        IntegerValue32_1 = 90,
        
        /// <summary>
        /// 押し出し方向
        /// </summary>
        ExtrusionDirectionX = 210,
        ExtrusionDirectionY = 220,
        ExtrusionDirectionZ = 230,
    }
}
