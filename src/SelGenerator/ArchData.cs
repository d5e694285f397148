/*
 * Holds the settings for an arch-shaped move and saves them to, or reads them from, a project file
 * held as a list of text lines. The settings are an on/off flag, the trajectory type, the Z
 * heights at which the arch starts and ends, the apex Z, and the speed, acceleration and
 * deceleration. SaveArchDataClass appends an ArchData start tag at the given hierarchy, then one
 * line per value one level deeper, then the closing tag back at the given level. ReadArchDataClass
 * parses lines at that same deeper level back into the properties. The arch type travels through
 * the file as its integer value, and GetCopy gives a duplicate that shares nothing with the
 * original.
 */
using System;
using System.Collections.Generic;


using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 弓型軌跡ﾃﾞｰﾀ
    /// </summary>
    public class ArchData
    {
        /// <summary>
        /// 弓型軌跡タイプのデフォルト
        /// </summary>
        public const ArchType DefaultArchType = ArchType.CpMove;

        /// <summary>
        /// ｱｰﾁ運動開始タイミングのZ座標値([mm])のデフォルト
        /// </summary>
        public const double DefaultStartTriggerZ = 0.0;

        /// <summary>
        /// ｱｰﾁ運動終了タイミングのZ座標値([mm])のデフォルト
        /// </summary>
        public const double DefaultEndTriggerZ = 0.0;

        /// <summary>
        /// ｱｰﾁ頂点座標値([mm])のデフォルト
        /// </summary>
        public const double DefaultTopZ = 0.0;

        /// <summary>
        /// 運動軌跡パターン速度のデフォルト
        /// </summary>
        public const ushort DefaultVel = 30;

        /// <summary>
        /// 運動軌跡パターン加速度[G]のデフォルト
        /// </summary>
        public const double DefaultAcc = 0.3;

        /// <summary>
        /// 運動軌跡パターン減速度[G]のデフォルト
        /// </summary>
        public const double DefaultDcl = 0.3;

        /// <summary>
        /// 弓型の有効、無効
        /// </summary>
        private bool m_effective;

        /// <summary>
        /// 弓型軌跡タイプ
        /// </summary>
        private ArchType m_type;

        /// <summary>
        /// アーチ(弓型)運動開始タイミングのZ座標値
        /// </summary>
        private double m_startTriggerZ;  // ワーク作業面Z座標値

        /// <summary>
        /// アーチ(弓型)運動終了タイミングのZ座標値
        /// </summary>
        private double m_endTriggerZ;  // ワーク作業面Z座標値

        /// <summary>
        /// アーチ頂点座標値
        /// </summary>
        private double m_topZ;    // 搬送ルート最上部(アーチ頂点部)Z座標値

        /// <summary>
        /// アーチ(弓型)運動の速度
        /// </summary>
        private ushort m_vel;

        /// <summary>
        /// アーチ(弓型)運動の加速度
        /// </summary>
        private double m_acc;

        /// <summary>
        /// アーチ(弓型)運動の減速度
        /// </summary>
        private double m_dcl;

        /// <summary>
        /// 弓型の有効、無効
        /// </summary>
        public bool Effective
        {
            get { return m_effective; }
            set { m_effective = value; }
        }

        /// <summary>
        /// 弓型軌跡タイプ
        /// </summary>
        public ArchType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// アーチ(弓型)運動開始タイミングのZ座標値
        /// </summary>
        public double StartTriggerZ
        {
            get { return m_startTriggerZ; }
            set { m_startTriggerZ = value; }
        }

        /// <summary>
        /// アーチ(弓型)運動終了タイミングのZ座標値
        /// </summary>
        public double EndTriggerZ
        {
            get { return m_endTriggerZ; }
            set { m_endTriggerZ = value; }
        }

        /// <summary>
        /// アーチ頂点座標値
        /// </summary>
        public double TopZ
        {
            get { return m_topZ; }
            set { m_topZ = value; }
        }

        /// <summary>
        /// アーチ(弓型)運動の速度
        /// </summary>
        public ushort Vel
        {
            get { return m_vel; }
            set { m_vel = value; }
        }

        /// <summary>
        /// アーチ(弓型)運動の加速度
        /// </summary>
        public double Acc
        {
            get { return m_acc; }
            set { m_acc = value; }
        }

        /// <summary>
        /// アーチ(弓型)運動の減速度
        /// </summary>
        public double Dcl
        {
            get { return m_dcl; }
            set { m_dcl = value; }
        }

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public ArchData()
        {
            // A new instance starts disabled, with the CpMove type, all three Z values at 0.0,
            // speed 30, and acceleration and deceleration 0.3 G. ReadArchDataClass overwrites only
            // the values whose tags it finds, so these starting values remain for any tag a file
            // lacks.
            m_effective = false;
            m_type = ArchType.CpMove;
            m_startTriggerZ = 0.0;
            m_endTriggerZ = 0.0;
            m_topZ = 0.0;
            m_vel = DefaultVel;
            m_acc = DefaultAcc;
            m_dcl = DefaultDcl;
        }

        /// <summary>
        /// 自身のｺﾋﾟｰを作成
        /// </summary>
        /// <returns></returns>
        public ArchData GetCopy()
        {
            // MemberwiseClone is enough here because every field is a bool, an enum, a double or a
            // ushort, so the copy holds no reference into the original.
            return ((ArchData)MemberwiseClone());
        }

        /// <summary>
        /// ｱｰﾁﾃﾞｰﾀ保存
        /// </summary>
        /// <param name="listSaveFileString">保存ﾌｧｲﾙ(内容をListにしたもの)</param>
        /// <param name="hierarchy">現在の階層数</param>
        public void SaveArchDataClass(List<string> listSaveFileString, int hierarchy)
        {
            // localHierarchy keeps the caller's level, so the closing tag can be written at the
            // same indent as the opening tag after hierarchy has been raised for the values.
            int localHierarchy;
            string indentString;

            //-- 階層ｲﾝﾃﾞﾝﾄ文字列生成
            localHierarchy = hierarchy;
            indentString = FileUtility.CleateIndentSaveProject(localHierarchy);

            //-- <ArchData>
            listSaveFileString.Add(indentString + FileUtility.CleateStartTagSaveProject(typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.ArchData));

            //-- 階層増やしてｲﾝﾃﾞﾝﾄ文字列生成
            hierarchy++;
            // Every value line uses this indent, one level deeper than the tags. ReadArchDataClass
            // finds the values by the same one-level-deeper indent, so the two methods must keep
            // the same step.
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);

            //-- <Effective>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.Effective), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.Effective));

            //-- <Type>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString((int)this.Type), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.Type));
            
            //-- <StartTriggerZ>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.StartTriggerZ), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.StartTriggerZ));
            
            //-- <EndTriggerZ>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.EndTriggerZ), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.EndTriggerZ));
            
            //-- <TopZ>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.TopZ), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.TopZ));
            
            //-- <Vel>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.Vel), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.Vel));
            
            //-- <Acc>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.Acc), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.Acc));
            
            //-- <Dcl>
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indentString, StringUtility.ToString(this.Dcl), typeof(SaveArchDataHierarchy), SaveArchDataHierarchy.Dcl));

            //-- 階層数を元に戻してｲﾝﾃﾞﾝﾄ文字列生成
            hierarchy = localHierarchy;
            // Called with hierarchy 2, the method appends ten lines: the start tag at level 2, the
            // eight values at level 3, and this closing tag at level 2 again.
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);

            //-- </ArchData>
            listSaveFileString.Add(indentString + FileUtility.CleateEndTagSaveProject(typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.ArchData));

            return;
        }

        /// <summary>
        /// ｱｰﾁﾃﾞｰﾀ読込
        /// </summary>
        /// <param name="listSaveFileString">保存ﾌｧｲﾙ(内容をListにしたもの)</param>
        /// <param name="hierarchy">現在の階層数</param>
        public void ReadArchDataClass(List<string> listSaveFileString, int hierarchy)
        {
            string indentString;

            //-- 階層ｲﾝﾃﾞﾝﾄ文字列生成
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);

            //-- 階層増やしてｲﾝﾃﾞﾝﾄ文字列生成
            hierarchy++;
            // Values are found by the indent one level below the given hierarchy, which is the
            // level SaveArchDataClass writes them at.
            indentString = FileUtility.CleateIndentSaveProject(hierarchy);
            
            // Every line in the list is examined, not only those between one ArchData start and
            // end tag, so the caller decides which lines are searched. Tags may come in any order,
            // and a repeated tag leaves the last value read.
            for (int i = 0; i < listSaveFileString.Count; i++)
            {
                string readString = listSaveFileString[i];

                // A line qualifies only when the child indent is followed directly by '<' and not
                // by '</', which keeps closing-tag lines out. Lines with a shorter or longer
                // indent do not begin with this exact prefix followed by '<'.
                if (readString.StartsWith(indentString + "<") == true &&
                    readString.StartsWith(indentString + "</") == false)
                {
                    SaveArchDataHierarchy saveArchDataChildHierarchyName;
                    // Enum.Parse turns the tag name into a SaveArchDataHierarchy member. A name
                    // that is not a member of that enum makes it throw an ArgumentException, which
                    // propagates out of this method.
                    saveArchDataChildHierarchyName = (SaveArchDataHierarchy)System.Enum.Parse(typeof(SaveArchDataHierarchy), FileUtility.ExtractStartTagXML(readString));
                    string name = FileUtility.ExtractStartTagXML(readString);
                    // The value is the text between the first '>' and the first '</', so a line
                    // holding <Vel>30</Vel> gives 30. A line with no '</' makes IndexOf return -1,
                    // which gives a negative length, and Substring then throws.
                    string value = readString.Substring(readString.IndexOf(">") + 1, readString.IndexOf("</") - readString.IndexOf(">") - 1);

                    // Only the eight values that SaveArchDataClass writes are handled here; any
                    // other member of the enum is parsed and then ignored.
                    switch (saveArchDataChildHierarchyName)
                    {
                        //-- <Effective>
                        case SaveArchDataHierarchy.Effective:
                            this.Effective = StringUtility.ToBool(value);
                            break;

                        //-- <Type>
                        case SaveArchDataHierarchy.Type:
                            // Type is stored as its integer, so the number is cast straight back
                            // to ArchType; C# does not check that the integer matches a defined
                            // member.
                            this.Type = (ArchType)StringUtility.ToInt(value);
                            break;
                        
                        //-- <StartTriggerZ>
                        case SaveArchDataHierarchy.StartTriggerZ:
                            this.StartTriggerZ = StringUtility.ToDouble(value);
                            break;
                        
                        //-- <EndTriggerZ>
                        case SaveArchDataHierarchy.EndTriggerZ:
                            this.EndTriggerZ = StringUtility.ToDouble(value);
                            break;
                        
                        //-- <TopZ>
                        case SaveArchDataHierarchy.TopZ:
                            this.TopZ = StringUtility.ToDouble(value);
                            break;
                        
                        //-- <Vel>
                        case SaveArchDataHierarchy.Vel:
                            this.Vel = StringUtility.ToUShort(value);
                            break;
                        
                        //-- <Acc>
                        case SaveArchDataHierarchy.Acc:
                            this.Acc = StringUtility.ToDouble(value);
                            break;
                        
                        //-- <Dcl>
                        case SaveArchDataHierarchy.Dcl:
                            this.Dcl = StringUtility.ToDouble(value);
                            break;
                    }
                }
            }

            return;
        }
    }
}
