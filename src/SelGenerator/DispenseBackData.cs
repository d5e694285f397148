/*
 * Holds whether a retreat to the dispense start position is enabled, together with that position
 * as a PositionData, and saves or reads both in a project file held as a list of text lines. The
 * save writes a DispenseBackData start tag, then the Effective value and the PositionData block
 * one level deeper, then the closing tag. The read walks that child level, hands the lines of the
 * PositionData block to PositionData.ReadPositionDataClass, and parses Effective itself. GetCopy
 * duplicates the position as well as the flag.
 */
using System;
using System.Collections.Generic;


using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Sel;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 始動位置までの退避ﾃﾞｰﾀ
    /// </summary>
    public class DispenseBackData
    {
        /// <summary>
        /// 退避速度のﾃﾞﾌｫﾙﾄ
        /// </summary>
        public const ushort DefaultVel = 30;

        /// <summary>
        /// 加速度のﾃﾞﾌｫﾙﾄ
        /// </summary>
        public const double DefaultAcc = 0.3;

        /// <summary>
        /// 減速度のﾃﾞﾌｫﾙﾄ
        /// </summary>
        public const double DefaultDcl = 0.3;

        /// <summary>
        /// 退避有効、無効
        /// </summary>
        private bool m_effective;

        /// <summary>
        /// ﾃﾞｨｽﾍﾟﾝｽ開始位置までの退避ﾃﾞｰﾀ
        /// </summary>
        private PositionData m_position;

        /// <summary>
        /// 退避有効、無効
        /// </summary>
        public bool Effective
        {
            get { return m_effective; }
            set { m_effective = value; }
        }

        /// <summary>
        /// ﾃﾞｨｽﾍﾟﾝｽ開始位置までの退避ﾃﾞｰﾀ
        /// </summary>
        public PositionData Position
        {
            get { return m_position; }
            set { m_position = value; }
        }

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public DispenseBackData()
        {
            // These replace whatever PositionData's constructor leaves in Vel, Acc and Dcl.
            // Reading a PositionData block replaces the whole object, so these defaults last only
            // until a file is read.
            m_effective = false;
            m_position = new PositionData();
            m_position.Vel = DefaultVel;
            m_position.Acc = DefaultAcc;
            m_position.Dcl = DefaultDcl;
        }

        /// <summary>
        /// 自身のｺﾋﾟｰを作成
        /// </summary>
        /// <returns></returns>
        public DispenseBackData GetCopy()
        {
            // MemberwiseClone copies the position field as it is. Replacing it with
            // PositionData.GetCopy gives the copy its own position, so that editing one does not
            // change the other.
            DispenseBackData copy = (DispenseBackData)MemberwiseClone();
            copy.m_position = this.m_position.GetCopy();
            return copy;
        }

        /// <summary>
        /// ﾃﾞｨｽﾍﾟﾝｽ開始位置までの退避ﾃﾞｰﾀ保存
        /// </summary>
        /// <param name="listSaveFileString">保存ﾌｧｲﾙ(内容をListにしたもの)</param>
        /// <param name="hierarchy">現在の階層数</param>
        public void SaveDispenseBackDataClass(List<string> listSaveFileString, int hierarchy)
        {
            // The caller's level is kept so that the closing tag lines up with the opening tag
            // after the children are written one level deeper.
            int localHierarchy;
            string indentString;

            //-- 階層ｲﾝﾃﾞﾝﾄ文字列生成
            localHierarchy = hierarchy;
            indentString = FileUtility.CleateIndentSaveProject(localHierarchy);

            //-- <DispenseBackData>
            listSaveFileString.Add(indentString + FileUtility.CleateStartTagSaveProject(typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.DispenseBackData));

            //-- 階層増やしてｲﾝﾃﾞﾝﾄ文字列生成
            hierarchy++;
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);

            //-- <Effective>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.Effective), typeof(SaveDispenseBackDataHierarchy), SaveDispenseBackDataHierarchy.Effective));

            // The read side looks for the PositionData start tag at this child indent, so the
            // block must begin at the level passed here.
            this.Position.SavePositionDataClass(listSaveFileString, hierarchy);                    // <退避ﾎﾟｼﾞｼｮﾝﾃﾞｰﾀ> 保存ﾌｧｲﾙ更新

            //-- 階層数を元に戻してｲﾝﾃﾞﾝﾄ文字列生成
            hierarchy = localHierarchy;
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);

            //-- </DispenseBackData>
            listSaveFileString.Add(indentString + FileUtility.CleateEndTagSaveProject(typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.DispenseBackData));

            return;
        }

        /// <summary>
        /// ﾃﾞｨｽﾍﾟﾝｽ開始位置までの退避ﾃﾞｰﾀ読込
        /// </summary>
        /// <param name="listSaveFileString">保存ﾌｧｲﾙ(内容をListにしたもの)</param>
        /// <param name="hierarchy">現在の階層数</param>
        public void ReadDispenseBackDataClass(List<string> listSaveFileString, int hierarchy)
        {
            string indentString;

            //-- 階層ｲﾝﾃﾞﾝﾄ文字列生成
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);

            //-- 階層増やしてｲﾝﾃﾞﾝﾄ文字列生成
            hierarchy++;
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);
            
            for (int i = 0; i < listSaveFileString.Count; i++)
            {
                string readString = listSaveFileString[i];
                if (readString.StartsWith(indentString + "<") == true &&
                    readString.StartsWith(indentString + "</") == false)
                {
                    SaveDispenseBackDataHierarchy saveDispenseBackChildHierarchyName;
                    // Enum.Parse throws an ArgumentException for a tag name that is not a
                    // SaveDispenseBackDataHierarchy member.
                    saveDispenseBackChildHierarchyName = (SaveDispenseBackDataHierarchy)System.Enum.Parse(typeof(SaveDispenseBackDataHierarchy), FileUtility.ExtractStartTagXML(readString));

                    if (saveDispenseBackChildHierarchyName == SaveDispenseBackDataHierarchy.PositionData)
                    {
                        // SearchEndTagXML gives the index of the matching PositionData end. If
                        // that index is not past i, the loop stops, and nothing after this point
                        // is read, including an Effective line further down.
                        int readEndIndex = FileUtility.SearchEndTagXML(listSaveFileString, i, hierarchy, typeof(SaveDispenseBackDataHierarchy), SaveDispenseBackDataHierarchy.PositionData);
                        if (i >= readEndIndex) break;
                        // GetRange takes the lines from the start tag up to, but not including,
                        // the end index. With the start tag at index 3 and the end at index 9, it
                        // passes indices 3 to 8.
                        List<string> readList = listSaveFileString.GetRange(i, readEndIndex - i);
                        // The parsed object replaces Position outright, dropping the constructor's
                        // default speed, acceleration and deceleration.
                        this.Position = PositionData.ReadPositionDataClass(readList, hierarchy);
                        // Setting i to the end index, and then letting the loop's i++ run, skips
                        // the whole block, so its inner lines are not parsed as DispenseBackData
                        // tags.
                        i = readEndIndex;
                    }
                    else
                    {
                        string name = FileUtility.ExtractStartTagXML(readString);
                        string value = readString.Substring(readString.IndexOf(">") + 1, readString.IndexOf("</") - readString.IndexOf(">") - 1);

                        // Effective is the only other tag handled; any other member of the enum is
                        // ignored.
                        switch (saveDispenseBackChildHierarchyName)
                        {
                            //-- <Effective>
                            case SaveDispenseBackDataHierarchy.Effective:
                                this.Effective = StringUtility.ToBool(value);
                                break;
                        }
                    }
                }
            }

            return;
        }
    }
}
