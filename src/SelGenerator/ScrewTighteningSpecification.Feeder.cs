/*
 * Keeps four feeder entries for a work position, copies them deeply, and converts them to and from
 * tagged lines. Serialization writes one FeederInfo block per entry in list order. Deserialization
 * walks the lines, and each FeederInfo block it finds fills the next entry in turn, so blocks map
 * to entries by position, not by content. Blocks beyond the list's count are passed over, and
 * entries with no block keep their current values. An error inside a block is rethrown with the
 * entry's one-based number in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Utility = BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator {
    public partial class ScrewTighteningSpecification {
        /// <summary>
        /// ネジ締めワーク位置[フィーダ含む]
        /// </summary>
        public class ScrewTighteningWorkPositionFeeder {

            #region 定数・列挙子

            /// <summary>
            /// Number of entries the constructor creates. Reading a file fills at most as many
            /// entries as the list holds.
            /// </summary>
            public const int MaxCountFeederInfo = 4;

            #endregion

            #region 属性

            private List<FeederInfo> m_feederInfo = new List<FeederInfo>();
            public List<FeederInfo> FeederInfo {
                get { return m_feederInfo; }
                set {
                    m_feederInfo = value;
                }
            }

            #endregion

            #region コンストラクタ

            // インスタンス生成時初期設定
            public ScrewTighteningWorkPositionFeeder() {
                m_feederInfo.Clear();
                for (int flderNo = 0; flderNo < MaxCountFeederInfo; flderNo++) {
                    m_feederInfo.Add(new FeederInfo());
                }
            }

            #endregion

            #region コピー
            public ScrewTighteningWorkPositionFeeder GetCopy() {
                // Without this line the clone would share this instance's list, so it gets a list
                // of per-entry copies instead.
                ScrewTighteningWorkPositionFeeder copy = (ScrewTighteningWorkPositionFeeder)this.MemberwiseClone();
                copy.FeederInfo = GetFeederInfoListCopy();
                return copy;
            }

            /// <summary>
            /// ネジ締め情報[ネジ供給情報1-4]のコピーを取得する。
            /// </summary>
            /// <returns></returns>
            public List<FeederInfo> GetFeederInfoListCopy() {
                List<FeederInfo> copy = new List<FeederInfo>();
                foreach (FeederInfo info in m_feederInfo) {
                    copy.Add(info.GetCopy());
                }
                return copy;
            }

            #endregion

            #region プロパティリスト生成

            /// <summary>
            /// FeederInfo is the tag name of each entry block. DeserializeProperties reads it back
            /// with Enum.Parse, so any other start tag at this level throws.
            /// </summary>
            private enum HierarchyProperties {
                FeederInfo
            }

            /// <summary>
            /// Blocks are written in list order, and DeserializeProperties uses that same order to
            /// match them back to entries.
            /// </summary>
            public void SerializeProperties(List<String> stringList, Int32 hierarchy) {

                String indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                for (Int32 IndexFeeder = 0;
                    IndexFeeder < this.FeederInfo.Count; IndexFeeder++) {

                    stringList.Add(indent
                        + Utility.FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties),
                        HierarchyProperties.FeederInfo));

                    this.FeederInfo[IndexFeeder]
                        .SerializeProperties(stringList, hierarchy + 1);

                    stringList.Add(indent
                        + Utility.FileUtility.CleateEndTagSaveProject(
                        typeof(HierarchyProperties), HierarchyProperties.FeederInfo));
                }
            }

            public void DeserializeProperties(List<String> stringList, Int32 hierarchy) {
                // Index of the next entry to fill. It moves on only after an entry has been read
                // without error.
                Int32 IndexFeeder = 0;

                String indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                for (Int32 i = 0; i < stringList.Count; i++) {

                    String item = stringList[i];

                    if (item.StartsWith(Utility.FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                        && !item.StartsWith(Utility.FileUtility.CleateIndentSaveProject(hierarchy) + "</")) {

                        HierarchyProperties h = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                            Utility.FileUtility.ExtractStartTagXML(item));

                        switch (h) {
                            case HierarchyProperties.FeederInfo:

                                Int32 iend = Utility.FileUtility.SearchEndTagXML(stringList,
                                    i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.FeederInfo);

                                // If iend is not after i, no block is taken and the scan continues
                                // with the next line.
                                if (i < iend) {

                                    List<String> list
                                        = stringList.GetRange(i, iend - i);

                                    // A block beyond the list's count is passed over without being
                                    // read.
                                    if (IndexFeeder < this.FeederInfo.Count) {
                                        try {
                                            this.FeederInfo[IndexFeeder].DeserializeProperties(list, hierarchy + 1);
                                        } catch (Exception ex) {
                                            String strMessage = ex.Message;
                                            // Prefixes the one-based entry number; for example, a
                                            // failure in the second block puts "[No.2] " before
                                            // the message. The new exception keeps only the
                                            // message text, not the original exception.
                                            strMessage = "[No."
                                                + Utility.StringUtility.ToString(IndexFeeder + 1) + "] " + strMessage;
                                            throw new Exception(strMessage);
                                        }
                                        IndexFeeder += 1;
                                    }
                                    // Jumping to the end tag keeps the inner lines from being
                                    // scanned again at this level, even when the block was passed
                                    // over.
                                    i = iend;
                                }
                                break;
                        }
                    }
                }
            }
            #endregion
        }
    }
}
