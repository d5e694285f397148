using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// SEL PROGRAM動作ルート表示用追跡データクラス
    /// 本クラスは / 図5-A10-1 追跡データ構造図 に基づき作られている
    /// </summary>
    public class TrackData
    {
        #region プロパティ

        /// <summary>
        /// 目標座標空間上の位置
        /// </summary>
        public Vector2 Location { get { return m_location; } }

        /// <summary>
        /// 表示種類
        /// </summary>
        public TrackDataDispType DispType
        {
            get { return m_dispType; }
            set { m_dispType = value; }
        }

        #endregion

        #region フィールド

        /// <summary>
        /// 目標座標空間上の位置
        /// </summary>
        Vector2 m_location;

        /// <summary>
        /// 表示種類
        /// </summary>
        TrackDataDispType m_dispType;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="location">目標座標空間上の位置</param>
        /// <param name="dispType">表示種類を指定</param>
        public TrackData(Vector2 location, TrackDataDispType dispType)
        {
            //代入
            m_location = location;
            // The location is fixed at construction and has no setter; only the display type can
            // change later.
            m_dispType = dispType;
        }

        #endregion

        #region 列挙型など

        #region　表示タイプ

        /// <summary>
        /// SEL PROGRAM動作ルートの表示を制御
        /// </summary>
        public enum TrackDataDispType
        {
            //表示なし
            Invisible = 0,
            //通常状態で表示
            Visible,
            //エラー時の表示
            Error,
            //数確認用
            Max
        }

        #endregion

        #endregion
    }
}
