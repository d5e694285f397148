/*
 * Keeps a fixed set of discard-screw entries for one screw-tightening work position, hands out
 * deep copies of them, and writes them out as nested tagged lines. The constructor fills the list
 * with MaxCountDiscardScrewInfo default entries. GetCopy swaps the cloned list for one made of
 * per-entry copies, so no entry is shared. SerializeProperties wraps each entry's own output in a
 * start tag and an end tag.
 */
using System;
using System.Collections.Generic;

using Utility = BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator {
    public partial class ScrewTighteningSpecification {
        /// <summary>
        /// ネジ締めワーク位置[ネジ廃棄]
        /// </summary>
        public partial class ScrewTighteningWorkPositionDiscardScrew {

            #region 定数・列挙子

            /// <summary>
            /// Only the constructor uses this count. The DiscardScrewInfo setter accepts a list of
            /// any length, and serialization follows the list's actual Count.
            /// </summary>
            public const int MaxCountDiscardScrewInfo = 4;

            #endregion

            #region 属性

            private List<DiscardScrewInfo> m_discardScrewInfo = new List<DiscardScrewInfo>();
            public List<DiscardScrewInfo> DiscardScrewInfo {
                get { return m_discardScrewInfo; }
                set {
                    m_discardScrewInfo = value;
                }
            }

            #endregion

            #region コンストラクタ

            // インスタンス生成時初期設定
            public ScrewTighteningWorkPositionDiscardScrew() {
                // The field initializer has just made an empty list, so after the loop the list
                // holds exactly four default entries.
                m_discardScrewInfo.Clear();
                for (int IndexDiscardScrewInfo = 0;
                    IndexDiscardScrewInfo < MaxCountDiscardScrewInfo; IndexDiscardScrewInfo++) {
                    m_discardScrewInfo.Add(new DiscardScrewInfo());
                }
            }

            #endregion

            #region コピー
            public ScrewTighteningWorkPositionDiscardScrew GetCopy() {
                // MemberwiseClone leaves the copy pointing at this instance's list, so the list is
                // replaced with fresh entry copies before returning.
                ScrewTighteningWorkPositionDiscardScrew copy = (ScrewTighteningWorkPositionDiscardScrew)this.MemberwiseClone();
                copy.DiscardScrewInfo = GetDiscardScrewInfoListCopy();
                return copy;
            }

            /// <summary>
            /// ネジ締め情報[ネジ廃棄情報1-4]のコピーを取得する。
            /// </summary>
            /// <returns></returns>
            public List<DiscardScrewInfo> GetDiscardScrewInfoListCopy() {
                // Each entry is copied through its own GetCopy, so the returned list shares no
                // DiscardScrewInfo objects with this instance.
                List<DiscardScrewInfo> copy = new List<DiscardScrewInfo>();
                foreach (DiscardScrewInfo info in m_discardScrewInfo) {
                    copy.Add(info.GetCopy());
                }
                return copy;
            }

            #endregion

            #region プロパティリスト生成

            /// <summary>
            /// Appends to stringList without clearing it. With hierarchy 1 and four entries, four
            /// blocks are added: each is a start tag at level-1 indent, then the entry's lines at
            /// level 2, then the end tag.
            /// </summary>
            public void SerializeProperties(List<String> stringList, Int32 hierarchy) {

                String indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                for (Int32 IndexDiscardScrewInfo = 0;
                    IndexDiscardScrewInfo < this.DiscardScrewInfo.Count; IndexDiscardScrewInfo++) {

                    stringList.Add(indent
                        + Utility.FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties),
                        HierarchyProperties.DiscardScrewInfo));

                    this.DiscardScrewInfo[IndexDiscardScrewInfo]
                        .SerializeProperties(stringList, hierarchy + 1);

                    stringList.Add(indent
                        + Utility.FileUtility.CleateEndTagSaveProject(
                        typeof(HierarchyProperties), HierarchyProperties.DiscardScrewInfo));
                }
            }
            #endregion
        }
    }
}
