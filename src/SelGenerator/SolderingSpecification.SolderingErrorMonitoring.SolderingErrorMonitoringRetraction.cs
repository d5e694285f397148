/*
 * Holds the retraction settings of the error monitoring specification: a flag for moving to the
 * retraction position and a nested RetractionPosition object. It can copy them and write them out
 * as indented tag lines.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    public partial class SolderingSpecification
    {
        public partial class SolderingErrorMonitoring
        {
            /// <summary>
            /// 退避の仕様
            /// </summary>
            public partial class SolderingErrorMonitoringRetraction
            {
                #region プロパティ

                /// <summary>
                /// 退避位置への移動
                /// </summary>
                public bool MoveToRetractionPosition
                {
                    get { return m_MoveToRetractionPosition; }
                    // Every assigned value passes through Attribute.MoveToRetractionPosition.Parse
                    // before it is stored, so the field holds only what that parser returns.
                    set { m_MoveToRetractionPosition = Attribute.MoveToRetractionPosition.Parse(value); }
                }
                #endregion

                public SolderingErrorMonitoringRetraction GetCopy()
                {
                    // MemberwiseClone copies the flag but leaves the copy sharing the same
                    // RetractionPosition object, so the next line replaces it with its own copy.
                    var copy = (SolderingErrorMonitoringRetraction)MemberwiseClone();
                    copy.RetractionPosition = RetractionPosition.GetCopy();
                    return copy;
                }

                public void SerializeProperties(List<string> stringList, int hierarchy)
                {
                    // The flag is written as one line at this level's indent. RetractionPosition
                    // is then wrapped in start and end tags at the same indent, with its contents
                    // one level deeper.
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                    stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(MoveToRetractionPosition),
                        typeof(HierarchyProperties), HierarchyProperties.MoveToRetractionPosition));
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(
                        typeof(HierarchyProperties), HierarchyProperties.RetractionPosition));
                    RetractionPosition.SerializeProperties(stringList, hierarchy + 1);
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject
                        (typeof(HierarchyProperties), HierarchyProperties.RetractionPosition));
                }
            }
        }
    }
}
