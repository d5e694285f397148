using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// ﾄﾗｯｸﾃﾞｰﾀ取込設定ｸﾗｽ
    /// </summary>
    public class TrackDataImportSetting
    {
        /// <summary>
        /// ｺﾝﾎﾞﾎﾞｯｸｽﾒﾝﾊﾞ
        /// </summary>
        public class ComboboxMembers
        {
            /// <summary>
            /// ｺﾝﾎﾞﾎﾞｯｸｽ紐付けﾃﾞｰﾀ
            /// </summary>
            List<int> m_keys = new List<int>();

            /// <summary>
            /// ｺﾝｽﾄﾗｸﾀ
            /// </summary>
            public ComboboxMembers()
            {

            }

            /// <summary>
            /// 登録
            /// </summary>
            /// <param name="key"></param>
            public void Add(int key)
            {
                // Duplicate keys are accepted and insertion order is kept. A combo box item's
                // position is the index that the indexer and IndexOf use, so items must be added
                // in the same order as the combo box entries.
                m_keys.Add(key);
            }

            /// <summary>
            /// 全要素ｸﾘｱ
            /// </summary>
            public void Clear()
            {
                
                // After clearing, the indexer throws for every index until keys are added again.
                m_keys.Clear();
            }

            /// <summary>
            /// 右辺の要素が左辺の何番目にあるかを検索
            /// </summary>
            /// <param name="key"></param>
            /// <returns>右辺要素の指定keyのindex familyが指定されてないから、最初に一致するものﾘﾀｰﾝ
            /// 見つからないﾁｪｯｸはしてない</returns>
            public int IndexOf(int key)
            {
                // Returns the first matching position, or -1 when the key was never added. Callers
                // must handle -1 before using it as a combo box selection.
                return (m_keys.IndexOf(key));
            }
            
            /// <summary>
            /// 添え字でｱｸｾｽするとｷｰﾃﾞｰﾀが返る
            /// </summary>
            /// <param name="index"></param>
            /// <returns></returns>
            public int this[int index]
            {
                get
                {
                    // An index at or past the count throws IndexOutOfRangeException. A negative
                    // index reaches the list indexer, which throws ArgumentOutOfRangeException
                    // instead.
                    if (index < m_keys.Count)
                    {
                        return (m_keys[index]);
                    }
                    throw (new IndexOutOfRangeException());
                }
            }

        }
        
        /// <summary>
        /// (軸)ﾃﾞｰﾀ用ｺﾝﾎﾞﾎﾞｯｸｽﾒﾝﾊﾞ 紐付けﾃﾞｰﾀ:Import ﾃﾞｰﾀｶﾗﾑ番号
        /// </summary>
        public ComboboxMembers AxisDataComboboxMembers { get; } = new ComboboxMembers();

        /// <summary>
        /// (IO)ﾃﾞｰﾀ用ｺﾝﾎﾞﾎﾞｯｸｽﾒﾝﾊﾞ 紐付けﾃﾞｰﾀ:Import ﾃﾞｰﾀｶﾗﾑ番号
        /// </summary>
        public ComboboxMembers IODataComboboxMembers { get; } = new ComboboxMembers();

        /// <summary>
        /// ﾃﾞﾌｫﾙﾄの基点軌跡の速度
        /// </summary>
        public static readonly ushort DefaultTrackBaseVel = 0;	// ﾆｭｰﾄﾗﾙ

        /// <summary>
        /// ﾃﾞﾌｫﾙﾄのｲﾝﾎﾟｰﾄﾃﾞｰﾀのX軸ｶﾗﾑ番号
        /// </summary>
        public static readonly int DefaultTrackDataAxisXColumnNumber = 1;

        /// <summary>
        /// ﾃﾞﾌｫﾙﾄのｲﾝﾎﾟｰﾄﾃﾞｰﾀのY軸ｶﾗﾑ番号
        /// </summary>
        public static readonly int DefaultTrackDataAxisYColumnNumber = 2;

        /// <summary>
        /// ﾃﾞﾌｫﾙﾄのｲﾝﾎﾟｰﾄﾃﾞｰﾀのIOｶﾗﾑ番号
        /// </summary>
        public static readonly int DefaultTrackDataIoColumnNumber = 3;

        /// <summary>
        /// ﾃﾞﾌｫﾙﾄのX軸の分解能
        /// </summary>
        public static readonly double DefaultTrackDataAxisXResolution = 0.001;

        /// <summary>
        /// ﾃﾞﾌｫﾙﾄのY軸の分解能
        /// </summary>
        public static readonly double DefaultTrackDataAxisYResolution = 0.001;

        /// <summary>
        /// 基点軌跡の速度
        /// </summary>
        private ushort m_baseVel;

        /// <summary>
        /// X軸ｶﾗﾑ番号
        /// </summary>
        private int m_axisXColumnNumber;

        /// <summary>
        /// Y軸ｶﾗﾑ番号
        /// </summary>
        private int m_axisYColumnNumber;

        /// <summary>
        /// IOｶﾗﾑ番号
        /// </summary>
        private int m_ioColumnNumber;

        /// <summary>
        /// X軸の分解能
        /// </summary>
        private double m_axisXResolution;

        /// <summary>
        /// Y軸の分解能
        /// </summary>
        private double m_axisYResolution;

        /// <summary>
        /// 基点軌跡の速度
        /// </summary>
        public ushort BaseVel
        {
            get { return m_baseVel; }
            set { m_baseVel = value; }
        }

        /// <summary>
        /// X軸ｶﾗﾑ番号
        /// </summary>
        public int AxisXColumnNumber
        {
            get { return m_axisXColumnNumber; }
            set { m_axisXColumnNumber = value; }
        }

        /// <summary>
        /// Y軸ｶﾗﾑ番号
        /// </summary>
        public int AxisYColumnNumber
        {
            get { return m_axisYColumnNumber; }
            set { m_axisYColumnNumber = value; }
        }

        /// <summary>
        /// IOｶﾗﾑ番号
        /// </summary>
        public int IoColumnNumber
        {
            get { return m_ioColumnNumber; }
            set { m_ioColumnNumber = value; }
        }

        /// <summary>
        /// X軸の分解能[mm]
        /// </summary>
        public double AxisXResolution
        {
            get { return m_axisXResolution; }
            set { m_axisXResolution = value; }
        }

        /// <summary>
        /// Y軸の分解能[mm]
        /// </summary>
        public double AxisYResolution
        {
            get { return m_axisYResolution; }
            set { m_axisYResolution = value; }
        }

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public TrackDataImportSetting()
        {
            // By default X, Y and IO are read from columns 1, 2 and 3, both axes use a resolution
            // of 0.001 mm, and the base velocity is 0.
            m_baseVel = DefaultTrackBaseVel;
            m_axisXColumnNumber = DefaultTrackDataAxisXColumnNumber;
            m_axisYColumnNumber = DefaultTrackDataAxisYColumnNumber;
            m_ioColumnNumber = DefaultTrackDataIoColumnNumber;
            m_axisXResolution = DefaultTrackDataAxisXResolution;
            m_axisYResolution = DefaultTrackDataAxisYResolution;
        }

        /// <summary>
        /// 自身のｺﾋﾟｰを作成する
        /// </summary>
        /// <returns></returns>
        public TrackDataImportSetting GetCopy()
        {
            // This is a shallow copy. The scalar settings are copied, but the copy shares the same
            // two ComboboxMembers instances, so adding or clearing keys through the copy also
            // changes the original.
            return ((TrackDataImportSetting)MemberwiseClone());
        }

    }
}
