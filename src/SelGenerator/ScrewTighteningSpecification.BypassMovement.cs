/*
 * Reads and writes parts of a screw tightening specification as lists of indented tag lines, with
 * one line per list entry. Writing emits a start tag, then the child's own lines one level deeper,
 * then an end tag for each block. Reading scans for start tags at the given indentation, finds
 * each block's end tag, and passes the lines between them to the matching object's own reader at
 * the next level. The bypass movement copies, writes and reads its three position movements
 * together, while the discard-screw holder fills its existing info entries in order from repeated
 * blocks. Tag names come from private enums, so their member names form the stored format.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    public partial class ScrewTighteningSpecification
    {
        #region 自クラスでのみ使用する列挙体

        private enum HierarchyProperties
        {
            Driver,
            DriverDownUp,
            Feeder,
            DiscardScrew,
            Condition,
            Error,
            DefaultConditionNumberForDrawingItems,
        }

        #endregion

        #region スクリュー締めスペック列挙体

        public enum ScrewTighteningType
        {
            FullTightening,                     // フル締め
            TightenThenReverse,                 // 規定トルクまで締めた後、少し戻す
            LooseTightening,                    // ゆる締め
            FullTighteningNoPickup,             // フル締め(ピックアップなし)
            Unscrew,                            // ねじを外す
        }

        #endregion

        #region ドライバー

        #region ドライバー回転速度列挙体

        public enum DriverRotationSpeed
        {
            Low,
            High,
        }

        #endregion

        #endregion

        #region ドライバー上下移動

        #region ドライバー上下移動方式列挙体

        public enum DriverDownUpMethod
        {
            Positioning,
            Push,
        }

        #endregion

        #endregion

        #region 使用廃棄ねじ情報リスト

        public partial class ScrewTighteningWorkPositionDiscardScrew
        {
            #region 自クラスでのみ使用する列挙体

            private enum HierarchyProperties
            {
                DiscardScrewInfo,
            }

            #endregion

            #region 条件

            #region 廃棄ねじ情報リスト

            /// <summary>
            /// Fills the existing DiscardScrewInfo entries in file order: the first
            /// DiscardScrewInfo block goes to entry 0, the next to entry 1, and so on. Blocks
            /// beyond the list's current count are passed over without adding entries, and entries
            /// with no block keep their values.
            /// </summary>
            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                int listCount = 0;
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                for (int i = 0; i < stringList.Count; ++i)
                {
                    string str = stringList[i];
                    // Only lines with exactly this level's indentation followed by an opening tag
                    // count; end tags and deeper lines are skipped here because the child reader
                    // handles them.
                    if (str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
                        !str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                    {
                        // Enum.Parse throws for a tag name that is not a member of the enum, so an
                        // unknown tag at this level stops the whole read; renaming an enum member
                        // therefore breaks reading files written with the old name.
                        HierarchyProperties hierarchyProperties = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(str));
                        switch (hierarchyProperties)
                        {
                            case HierarchyProperties.DiscardScrewInfo:
                                int DiscardScrewInfoEndIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DiscardScrewInfo);
                                // When no end tag is found after the start, the returned index is
                                // not greater than i and the block is ignored.
                                if (i < DiscardScrewInfoEndIndex)
                                {
                                    List<string> areaList = stringList.GetRange(i, DiscardScrewInfoEndIndex - i);
                                    if (listCount < DiscardScrewInfo.Count)
                                    {
                                        try
                                        {
                                            DiscardScrewInfo[listCount].DeserializeProperties(areaList, hierarchy + 1);
                                        }
                                        catch (Exception ex)
                                        {
                                            string errorMessage = ex.Message;
                                            // The failing entry is named by its 1-based position,
                                            // so an error in the second block reads "[No.2] "
                                            // followed by the inner message; the rethrown
                                            // exception is a plain Exception carrying only that
                                            // text.
                                            errorMessage = "[No." + StringUtility.ToString(listCount + 1) + "] " + errorMessage;
                                            throw new Exception(errorMessage);
                                        }
                                        listCount++;
                                    }
                                    // Setting i to the end tag index makes the loop's ++i resume
                                    // on the line after the end tag, so lines inside the block are
                                    // not scanned again at this level.
                                    i = DiscardScrewInfoEndIndex;
                                }
                                break;
                        }
                    }
                }
            }
            #endregion

            #endregion
        }
        #endregion

        #region 属性
        private static class Attribute
        {
            public static IntAttribute DefaultConditionNumberForDrawingItems = new IntAttribute(1, 16, null, true);
        }
        #endregion

        public class ScrewTighteningBypassMovement
        {
            #region 自クラスでのみ使用する列挙体

            private enum HierarchyProperties
            {
                WorkPosition,
                ViaPointBefore,
                ViaPointAfter,
            }

            #endregion

            #region コンストラクター

            public ScrewTighteningBypassMovement()
            {

            }

            #endregion

            #region プロパティ

            /// <summary>
            /// Each property starts as a new PositionMovement, so reading a file that lacks one of
            /// the blocks leaves that property at its initial object rather than null.
            /// </summary>
            public PositionMovement WorkPosition { get; set; } = new PositionMovement();

            public PositionMovement ViaPointBefore { get; set; } = new PositionMovement();

            public PositionMovement ViaPointAfter { get; set; } = new PositionMovement();

            #endregion

            #region 公開メソッド

            /// <summary>
            /// MemberwiseClone copies shallowly, so the three PositionMovement references are then
            /// replaced with the results of their own GetCopy calls to keep the copy from holding
            /// the original's references.
            /// </summary>
            public ScrewTighteningBypassMovement GetCopy()
            {
                var ret = (ScrewTighteningBypassMovement)this.MemberwiseClone();
                ret.WorkPosition = this.WorkPosition.GetCopy();
                ret.ViaPointBefore = this.ViaPointBefore.GetCopy();
                ret.ViaPointAfter = this.ViaPointAfter.GetCopy();
                return ret;
            }

            /// <summary>
            /// Writes the three blocks in the fixed order WorkPosition, ViaPointBefore,
            /// ViaPointAfter, each wrapped in tags at this level with its contents one level
            /// deeper, which is the layout DeserializeProperties below reads.
            /// </summary>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.WorkPosition));
                WorkPosition.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.WorkPosition));

                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ViaPointBefore));
                ViaPointBefore.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ViaPointBefore));

                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ViaPointAfter));
                ViaPointAfter.SerializeProperties(stringList, hierarchy + 1);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.ViaPointAfter));
            }

            public void DeserializeProperties(List<string> stringList, int hierarchy)
            {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                for (int i = 0; i < stringList.Count; ++i)
                {
                    string str = stringList[i];
                    if (str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") &&
                        !str.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                    {
                        // The switch picks the property by tag name, so block order in the file
                        // does not matter, and a repeated tag is read again into the same object.
                        HierarchyProperties hierarchyProperties = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(str));
                        switch (hierarchyProperties)
                        {
                            case HierarchyProperties.WorkPosition:
                                int workPositionEndIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.WorkPosition);
                                if (i < workPositionEndIndex)
                                {
                                    List<string> areaList = stringList.GetRange(i, workPositionEndIndex - i);
                                    // Passing hierarchy + 1 matches the indentation
                                    // SerializeProperties used for the child's lines.
                                    WorkPosition.DeserializeProperties(areaList, hierarchy + 1);
                                    i = workPositionEndIndex;
                                }
                                break;

                            case HierarchyProperties.ViaPointBefore:
                                int viaPointBeforeEndIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ViaPointBefore);
                                if (i < viaPointBeforeEndIndex)
                                {
                                    List<string> areaList = stringList.GetRange(i, viaPointBeforeEndIndex - i);
                                    ViaPointBefore.DeserializeProperties(areaList, hierarchy + 1);
                                    i = viaPointBeforeEndIndex;
                                }
                                break;

                            case HierarchyProperties.ViaPointAfter:
                                int viaPointAfterEndIndex = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.ViaPointAfter);
                                if (i < viaPointAfterEndIndex)
                                {
                                    List<string> areaList = stringList.GetRange(i, viaPointAfterEndIndex - i);
                                    ViaPointAfter.DeserializeProperties(areaList, hierarchy + 1);
                                    i = viaPointAfterEndIndex;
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
