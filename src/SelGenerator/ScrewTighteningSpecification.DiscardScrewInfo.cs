/*
 * Holds one discard-screw entry: a name, a wait time and a bypass movement, with each scalar value
 * passed through a shared static validator on assignment. SerializeProperties writes the name
 * line, then the bypass movement block, then the wait-time line. DeserializeProperties scans lines
 * at its own indent, maps each start tag to a HierarchyProperties name, and hands the bypass
 * block's slice to BypassMovement. Parse failures for the name and the wait time are rethrown with
 * a resource message added.
 */
using System;
using System.Collections.Generic;

using BranoFen.Windows.AllProject.Utility;
using Utility = BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator {
    public partial class ScrewTighteningSpecification {
        /// <summary>
        /// ネジ締めワーク位置[ネジ廃棄]
        /// </summary>
        public class DiscardScrewInfo {
            #region プロパティ

            private string m_Name = Attribute.Name.DefaultString;

            /// <summary>
            /// 名称
            /// </summary>
            public string Name {
                get { return m_Name; }
                // Every assignment passes through Attribute.Name.Parse, so the stored value is
                // what that validator returns rather than the raw input.
                set { m_Name = Attribute.Name.Parse(value); }
            }
            private Double? m_AfterDiscardingWaitTime
                = Attribute.AfterDiscardingWaitTime.DefaultValue;
            /// <summary>
            /// 廃棄終了確認OFF待ち時間 [秒]
            /// </summary>
            public Double? AfterDiscardingWaitTime {
                get { return m_AfterDiscardingWaitTime; }
                set {
                    m_AfterDiscardingWaitTime
                        = Attribute.AfterDiscardingWaitTime.Parse(value);
                }
            }

            /// <summary>
            /// [ネジ締め]-[ネジ廃棄情報]-[バイパス動作]
            /// </summary>
            public ScrewTighteningBypassMovement BypassMovement {
                get;
                set;
            } = new ScrewTighteningBypassMovement();
            #endregion

            #region コンストラクタ

            // インスタンス生成時初期設定
            public DiscardScrewInfo() {
                // New entries start with the bypass work position set to move to a specified
                // position. GetCopy does not run this constructor, so copies keep the source's
                // setting.
                BypassMovement.WorkPosition.MoveToSpecifiedPosition = true;
            }

            #endregion

            #region コピー作成

            public DiscardScrewInfo GetCopy() {
                // The clone shares BypassMovement with this instance until the next line replaces
                // it with its own copy. The name string and the nullable wait time need no
                // replacing.
                DiscardScrewInfo copy = (DiscardScrewInfo)this.MemberwiseClone();
                copy.BypassMovement = this.BypassMovement.GetCopy();

                return copy;
            }

            #endregion

            #region プロパティリスト生成

            #region 列挙子

            /// <summary>
            /// The member names are the tag names in the saved lines and are read back with
            /// Enum.Parse. Renaming a member therefore breaks loading of existing files, and a tag
            /// with no matching name makes Enum.Parse throw.
            /// </summary>
            private enum HierarchyProperties {
                Name,
                BypassMovement,
                AfterDiscardingWaitTime,
            }

            #endregion


            public void SerializeProperties(List<String> stringList, Int32 hierarchy) {

                String indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                stringList.Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                    Name, typeof(HierarchyProperties), HierarchyProperties.Name));

                stringList.Add(indent
                    + Utility.FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties),
                    HierarchyProperties.BypassMovement));

                BypassMovement.SerializeProperties(stringList, hierarchy + 1);

                stringList.Add(indent
                    + Utility.FileUtility.CleateEndTagSaveProject(
                    typeof(HierarchyProperties), HierarchyProperties.BypassMovement));

                stringList.Add(Utility.FileUtility.CleateSaveFile1LineProject(indent,
                    Utility.StringUtility.ToString(AfterDiscardingWaitTime),
                    typeof(HierarchyProperties), HierarchyProperties.AfterDiscardingWaitTime));
            }

            /// <summary>
            /// Only start tags at this level's indent are handled, and closing tags at this level
            /// are skipped. A field with no line keeps its current value, and if a tag appears
            /// twice the later one wins.
            /// </summary>
            public void DeserializeProperties(List<String> stringList, Int32 hierarchy) {

                String indent = Utility.FileUtility.CleateIndentSaveProject(hierarchy);

                for (Int32 i = 0; i < stringList.Count; i++) {
                    String item = stringList[i];

                    if (item.StartsWith(Utility.FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                        && !item.StartsWith(Utility.FileUtility.CleateIndentSaveProject(hierarchy) + "</")) {

                        HierarchyProperties p = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), Utility.FileUtility.ExtractStartTagXML(item));
                        switch (p) {
                            case HierarchyProperties.Name:
                                try {
                                    String val = Utility.FileUtility.GetElement1LineProject(item);
                                    Name = Attribute.Name.Parse(val);
                                } catch (Exception e) {
                                    // Combines the resource text with the parse error, so a
                                    // failure here can be told apart from the wait-time error
                                    // below.
                                    throw new Exception(Project.CreateExceptionMessage(Windows.SelGenerator.Properties.Resources.String0217, e));
                                }
                                break;
                            case HierarchyProperties.BypassMovement:
                                {
                                    // Example: with the start tag at index 3 and its end tag at 9,
                                    // GetRange(3, 6) passes indices 3 to 8. Then i becomes 9 and
                                    // the loop resumes at 10 without rescanning the block. If iend
                                    // is not after i, nothing is passed and the scan goes on line
                                    // by line.
                                    Int32 iend = Utility.FileUtility.SearchEndTagXML(stringList,
                                        i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.BypassMovement);

                                    if (i < iend) {

                                        List<String> list
                                            = stringList.GetRange(i, iend - i);

                                        BypassMovement.DeserializeProperties(list, hierarchy + 1);
                                        i = iend;
                                    }
                                    break;
                                }
                            case HierarchyProperties.AfterDiscardingWaitTime:
                                try {
                                    String val = Utility.FileUtility.GetElement1LineProject(item);
                                    AfterDiscardingWaitTime = Attribute.AfterDiscardingWaitTime.Parse(val);
                                } catch (Exception e) {
                                    throw new Exception(Project.CreateExceptionMessage(BranoFen.Windows.SelGenerator.Properties.Resources.String0085, e));
                                }
                                break;
                        }
                    }
                }
            }
            #endregion

            /// <summary>
            /// These static validators are shared by every entry. The setters and
            /// DeserializeProperties use them, and the field initializers take their defaults from
            /// them.
            /// </summary>
            public static class Attribute {
                public static Utility.StringAttribute Name
                    = new Utility.StringAttribute(0, 32, "");
                public static Utility.DoubleAttribute AfterDiscardingWaitTime
                        = new Utility.DoubleAttribute(0, 99, 0.0, false);
            }
        }
    }
}
