/*
 * Holds a dispensing specification as two pattern tables, one for the line method and one for the
 * point method, and moves it to and from the project save file as indented tag lines. Each table
 * maps a pattern number to a PatternInfo, which maps a step number to a StepInfo. Serializing
 * walks down this tree, wrapping each child in tags one indent level deeper. Deserializing scans
 * lines at its own level, parses each start tag into a private enum, slices the lines up to the
 * matching end tag and passes them to the child. GetCopy copies the whole tree, and
 * ReadDispenseBackDataClass adds a one-step pattern to both tables from a saved position.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// 吐出仕様クラス
    /// </summary>
    public class DispensingSpecification
    {
        /// <summary>
        /// 吐出パターンリスト番号の最大値
        /// </summary>
        public const int DispensingPatternListMaxNo = 512;
        /// <summary>
        /// 吐出パターンリスト番号の最小値
        /// </summary>
        public const int DispensingPatternListMinNo = 0;

        /// <summary>
        /// 吐出方法[直線]クラスを取得/設定します。
        /// </summary>
        public DispensingMethodLine DispensingPatternLine
        {
            get
            {
                return m_dispensingPatternLine;
            }
            set
            {
                m_dispensingPatternLine = value;
            }
        }
        /// <summary>
        /// Initialized to an empty line table, so a new specification can be copied and serialized
        /// without any set-up.
        /// </summary>
        private DispensingMethodLine m_dispensingPatternLine = new DispensingMethodLine();

        /// <summary>
        /// 吐出方法[位置決め]クラスを取得/設定します
        /// </summary>
        public DispensingMethodPoint DispensingPatternPoint
        {
            get
            {
                return m_dispensingPatternPoint;
            }
            set
            {
                m_dispensingPatternPoint = value;
            }
        }
        /// <summary>
        /// Initialized to an empty point table for the same reason as the line table.
        /// </summary>
        private DispensingMethodPoint m_dispensingPatternPoint = new DispensingMethodPoint();

        /// <summary>
        /// クラスのコピーを作成します。
        /// </summary>
        public DispensingSpecification GetCopy()
        {
            // MemberwiseClone alone would leave the copy sharing both method objects with this
            // one. The next two lines replace them with their own copies, so editing the copy's
            // patterns leaves this object's tables unchanged.
            DispensingSpecification newObj = (DispensingSpecification)this.MemberwiseClone();
            // GetCopy is declared on DispensingMethodBase as returning object, and MemberwiseClone
            // keeps the runtime type, so the cast back to DispensingMethodLine holds.
            newObj.DispensingPatternLine = (DispensingMethodLine)this.DispensingPatternLine.GetCopy();
            newObj.DispensingPatternPoint = (DispensingMethodPoint)this.DispensingPatternPoint.GetCopy();
            return newObj;
        }

        /// <summary>
        /// プロパティをシリアル化します。
        /// </summary>
        public void SerializeProperties(List<string> stringList, int hierarchy)
        {
            // "<DispensingMethod.DispensingPatternLine>" を保存ファイルに出力する
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // Writes the line block and then the point block, each as a start tag at this level,
            // child lines one level deeper, and an end tag at this level. The reader accepts the
            // two blocks in either order.
            stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DispensingPatternLine));
            // DispensingPatternLine has the static type DispensingMethodLine, so this reaches the
            // Line class's own SerializeProperties, which adds the Base wrapper and its two extra
            // fields.
            this.DispensingPatternLine.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DispensingPatternLine));
            // "<DispensingMethod.DispensingPatternPoint>" を保存ファイルに出力する
            stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DispensingPatternPoint));
            // DispensingMethodPoint declares no SerializeProperties of its own, so the base
            // version runs and writes the point fields directly, with no Base wrapper.
            this.DispensingPatternPoint.SerializeProperties(stringList, hierarchy + 1);
            stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.DispensingPatternPoint));
        }

        /// <summary>
        /// プロパティを逆シリアル化します。
        /// </summary>
        public void DeserializeProperties(List<string> stringList, int hierarchy, ushort axisPattern)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);

            for (int i = 0; i < stringList.Count; i++)
            {
                string line = stringList[i];
                // A line counts as a start tag here when it begins with this level's indent plus
                // '<' but not '</'. End tags are passed over.
                if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                    && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                {
                    //  "<hogehoge>" の項目を調べ、"hogehoge" を取り出します。
                    // 取りだしたものを、HierarchyPropertiesに当てはめてみて、無ければ次へ
                    // 有ったら次の小階層の要素を抜き出してプロパティへ代入を行う
                    HierarchyProperties value = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));

                    int index;
                    // The tag text must be a member name of HierarchyProperties. Enum.Parse throws
                    // ArgumentException for any other name, and nothing here catches it, so
                    // renaming an enum member stops files written with the old name from loading.
                    switch (value)
                    {   
                        case HierarchyProperties.DispensingPatternLine:
                            // import item with sub hierarchy.
                            index = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DispensingPatternLine);

                            // When SearchEndTagXML gives an index that is not after i, this block
                            // is skipped and scanning goes on with the next line.
                            if (!(i < index))
                                break;
                            {
                                // get sub hierarchy.
                                // get data from sub hierarchy.
                                List<string> subHierarchyContainer = stringList.GetRange(i, index - i);
                                // The slice runs from the start-tag line at i up to, but not
                                // including, index, and the child reads it at hierarchy + 1.
                                this.DispensingPatternLine.DeserializeProperties(subHierarchyContainer, hierarchy + 1, axisPattern);
                            // Jumping to index, and then past it through the loop's i++, keeps
                            // lines already read by the child from being scanned again at this
                            // level.
                            i = index;

                            }
                            break;
                            
                        // The same steps as the line block, but the slice goes to the point table.
                        case HierarchyProperties.DispensingPatternPoint:
                            // import item with sub hierarchy.
                            index = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.DispensingPatternPoint);

                            if (!(i < index))
                                break;
                            {

                                // get sub hierarchy.
                                // get data from sub hierarchy.
                                List<string> subHierarchyContainer = stringList.GetRange(i, index - i);
                                this.DispensingPatternPoint.DeserializeProperties(subHierarchyContainer, hierarchy + 1, axisPattern);
                            i = index;

                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// サスペンション引き戻しを使用する場合の吐出位置情報を作成します。
        /// </summary>
        public void ReadDispenseBackDataClass(List<string> listSaveFileString, int hierarchy, double waitTimeAfterDispenseBack, out int? pointPatternNo, out int? linePatternNo)
        {
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // Position blocks are looked for one level deeper than the given hierarchy, and
            // ReadPositionDataClass also reads them at that deeper level.
            hierarchy++;

            // Both outputs stay null when no PositionData start tag is found at that level.
            pointPatternNo = null;
            linePatternNo = null;

            for (int i = 0; i < listSaveFileString.Count; i++)
            {
                string line = listSaveFileString[i];
                if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                    && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                {
                    //  "<hogehoge>" の項目を調べ、"hogehoge" を取り出します。
                    // 取りだしたものを、HierarchyPropertiesに当てはめてみて、無ければ次へ
                    // 有ったら次の小階層の要素を抜き出してプロパティへ代入を行う

                    if ((SaveDispenseBackDataHierarchy)Enum.Parse(typeof(SaveDispenseBackDataHierarchy), FileUtility.ExtractStartTagXML(line)) == SaveDispenseBackDataHierarchy.PositionData)
                    {
                        // Tag names are parsed into SaveDispenseBackDataHierarchy. An unknown name
                        // makes Enum.Parse throw, while known names other than PositionData are
                        // passed over.
                        int index = FileUtility.SearchEndTagXML(listSaveFileString, i, hierarchy, typeof(SaveDispenseBackDataHierarchy), SaveDispenseBackDataHierarchy.PositionData);
                        // Unlike the deserializers, a missing end tag here ends the whole scan
                        // rather than just this block, so any later PositionData blocks are not
                        // read.
                        if( i >= index )
                            break;
                        
                        // get sub hierarchy.
                        // get data from sub hierarchy.
                        Sel.PositionData nowPositionData = Sel.PositionData.ReadPositionDataClass(listSaveFileString.GetRange(i, index - i), hierarchy);

                        // サスペンション引き戻しに関する記述の作成
                        pointPatternNo = DispensingPatternPoint.SetupDispenseBackData(nowPositionData.GetCopy(), waitTimeAfterDispenseBack);
                        // Each table gets its own copy of the position and picks its own lowest
                        // free pattern number, so the two numbers can differ. With several
                        // PositionData blocks, a pattern is added to both tables for each block,
                        // and the outputs keep the last pair.
                        linePatternNo = DispensingPatternLine.SetupDispenseBackData(nowPositionData.GetCopy(), waitTimeAfterDispenseBack);

                        i = index;
                    }
                    
                }
            }
        }


        /// <summary>
        /// 吐出パターン情報
        /// 一つの吐出パターンに対してのデータクラス
        /// </summary>
        public class PatternInfo
        {
            /// <summary>
            /// 吐出パターン情報の属性
            /// </summary>
            public static class Attribute
            {

                /// <summary>
                /// Built from 0 and DispensingPatternListMaxNo (512). Its DefaultValue is the
                /// initial PatternNo, and its Parse is applied by the setter and when PatternNo is
                /// read from the file.
                /// </summary>
                public static IntAttribute PatternNo = new IntAttribute(0, DispensingPatternListMaxNo, null, false);
                public static StringAttribute PatternName = new StringAttribute(0, 32, "");
            }

            public int? PatternNo
            {
                get
                {
                    return m_PatternNo;
                }
                set
                {
                    // Takes .Value of the parsed result, so once the setter has completed,
                    // PatternNo holds a number.
                    this.m_PatternNo = Attribute.PatternNo.Parse(value).Value;
                }
            }
            /// <summary>
            /// 吐出パターン名称を取得/設定します。
            /// </summary>
            /// <exception cref="Exception">StringAttributeの範囲を超えた場合</exception>
            public string PatternName
            {
                get
                {
                    return m_patternName;
                }
                set
                {
                    // Every assignment goes through Parse, so copying and reading the file apply
                    // the same check as editing.
                    this.m_patternName = DispensingSpecification.PatternInfo.Attribute.PatternName.Parse(value);
                }
            }

            /// <summary>
            /// GetCopy replaces this table as a whole. Keys are step numbers, and
            /// SerializeProperties writes each key as that step's number.
            /// </summary>
            public SortedDictionary<int, StepInfo> StepInfoList
            {
                get
                {
                    return m_stepInfoList;
                }
                set
                {
                    this.m_stepInfoList = value;
                }
            }
            
            /// <summary>
            /// Initial values come straight from the attribute defaults, without going through the
            /// setters.
            /// </summary>
            private int? m_PatternNo = Attribute.PatternNo.DefaultValue;
            private String m_patternName = Attribute.PatternName.DefaultString;
            /// <summary>
            /// SortedDictionary keeps steps in ascending step-number order, which is the order
            /// SerializeProperties writes them.
            /// </summary>
            private SortedDictionary<int, StepInfo> m_stepInfoList = new SortedDictionary<int, StepInfo>();

            public PatternInfo()
            {
            }
            
            /// <summary>
            /// クラスのコピーを作成します。
            /// </summary>
            public DispensingSpecification.PatternInfo GetCopy()
            {
                // MemberwiseClone would share the step table, so a fresh dictionary is filled
                // below with a copy of each StepInfo under the same key.
                DispensingSpecification.PatternInfo newObj = (DispensingSpecification.PatternInfo)this.MemberwiseClone();
                // Reassigning through the setters runs both values through Parse again.
                newObj.PatternNo = this.PatternNo;
                newObj.PatternName = this.PatternName;
                
                newObj.StepInfoList = new SortedDictionary<int, StepInfo>();
                foreach (KeyValuePair<int, StepInfo> keyValue in this.StepInfoList)
                {
                    newObj.StepInfoList.Add(keyValue.Key, keyValue.Value.GetCopy());
                }

                return newObj;
            }


            /// <summary>
            /// プロパティをシリアル化します。
            /// </summary>
            public void SerializeProperties(List<string> stringList, int hierarchy, int patternNo)
            {
                // patternNo, the caller's dictionary key, is written instead of this.PatternNo, so
                // the number in the file matches the table key.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                // "  <PatternNo>" を保存ファイルに出力する
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(patternNo), typeof(HierarchyProperties), HierarchyProperties.PatternNo));
                // "  <PatternName>" を保存ファイルに出力する
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.PatternName), typeof(HierarchyProperties), HierarchyProperties.PatternName));

                // Steps come out in ascending key order. Each key is passed down as the step
                // number, and each step sits inside its own StepInfo tags one level deeper.
                foreach (KeyValuePair<int, StepInfo> keyvalue in this.m_stepInfoList)
                {
                    // "  <StepInfo>" を保存ファイルに出力する
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.StepInfo));
                    keyvalue.Value.SerializeProperties(stringList, hierarchy + 1, keyvalue.Key);
                    // "  </StepInfo>" を保存ファイルに出力する
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.StepInfo));
                }
            }

            /// <summary>
            /// プロパティを逆シリアル化します。
            /// </summary>
            public int DeserializeProperties(List<string> stringList, int hierarchy, ushort axisPattern)
            {
                // Returned as the key under which the caller stores this pattern. It stays 0 when
                // the slice has no PatternNo line, so such a pattern is filed under number 0.
                int readPatternNo = 0;
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int i = 0; i < stringList.Count; i++)
                {
                    string line = stringList[i];
                    if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                        && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                    {
                        //  "<hogehoge>" の項目を調べ、"hogehoge" を取り出します。
                        // 取りだしたものを、HierarchyPropertiesに当てはめてみて、無ければ次へ
                        // 有ったら次の小階層の要素を抜き出してプロパティへ代入を行う
                        HierarchyProperties value = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));

                        switch (value)
                        {
                            case HierarchyProperties.PatternNo:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // The parsed number both sets the property and becomes the
                                    // return value.
                                    this.PatternNo = readPatternNo = Attribute.PatternNo.Parse(element).Value;
                                }
                                catch (Exception ex)
                                {
                                    // Any failure reading the value is rethrown with a message
                                    // built by Project.CreateExceptionMessage from the String0096
                                    // resource and the original exception.
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0096, ex));
                                }
                                break;
                            case HierarchyProperties.PatternName:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    this.PatternName = Attribute.PatternName.Parse(element);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0096, ex));
                                }
                                break;
                            case HierarchyProperties.StepInfo: 
                                // import item with sub hierarchy.
                                int index = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.StepInfo);

                                // A StepInfo start tag without a later end tag is skipped.
                                if (!(i < index))
                                    break;

                                // get sub hierarchy.
                                // get data from sub hierarchy.
                                List<string> subHierarchyContainer = stringList.GetRange(i, index - i);
                                try
                                {
                                    StepInfo stepInfo = new StepInfo();
                                    // AxisPattern is set before the step reads its lines, so the
                                    // value passed down from the top-level reader reaches every
                                    // step.
                                    stepInfo.AxisPattern = axisPattern;
                                    // The step number comes from the step's own lines, not from
                                    // the order of the blocks.
                                    int stepNo = stepInfo.DeserializeProperties(subHierarchyContainer, hierarchy + 1);
                                    // Add throws on a step number already in the table. That
                                    // error, and any failure inside the step's reader, ends up as
                                    // the ErrorString0070 exception below.
                                    this.m_stepInfoList.Add(stepNo, stepInfo);
                                }
                                catch (Exception ex)
                                {
                                    string message = ex.Message;
                                    // The new exception carries only the ErrorString0070 resource
                                    // text; the original exception is not attached to it.
                                    throw new Exception(Properties.Resources.ErrorString0070);
                                }
                                // Resumes after the StepInfo end tag, as in the outer reader.
                                i = index;

                                break;
                        }
                    }
                }
                return readPatternNo;
            }

            /// <summary>
            /// クラス階層
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>
                /// These member names are the tag names written and parsed for a pattern, so
                /// changing one changes which save files can be read.
                /// </summary>
                PatternNo,		// 吐出パターン番号
                PatternName,		// 吐出パターン名称
                StepInfo,		// ステップ情報
            }
        }

        /// <summary>
        /// クラス階層
        /// </summary>
        private enum HierarchyProperties
        {
            /// <summary>
            /// Tag names of the two method blocks; DeserializeProperties parses tags into these
            /// names.
            /// </summary>
            DispensingPatternLine,		// 吐出パターン[直線]
            DispensingPatternPoint,		// 吐出パターン[位置決め]
        }

        /// <summary>
        /// 吐出方法の基本クラス
        /// </summary>
        public abstract class DispensingMethodBase
        {

            /// <summary>
            /// ファイル保存用の属性
            /// </summary>
            private static class Attribute
            {
                /// <summary>
                /// Supplies the initial DefaultMovingPatternNo and the Parse applied on every set
                /// and when the value is read from the file. It is built from 0 and
                /// DispensingPatternListMaxNo.
                /// </summary>
                public static IntAttribute DefaultMovingPatternNo = new IntAttribute(0, DispensingPatternListMaxNo, null, true);
            }

            /// <summary>
            /// デフォルト移動の移動テーブル番号を取得/設定します。
            /// </summary>
            public int? DefaultMovingPatternNo
            {
                get
                {
                    return m_defaultMovingPatternNo;
                }
                set
                {
                    // Unlike PatternInfo.PatternNo, the result of Parse is stored as a nullable
                    // without taking .Value.
                    this.m_defaultMovingPatternNo = Attribute.DefaultMovingPatternNo.Parse(value);
                }
            }
            private int? m_defaultMovingPatternNo = Attribute.DefaultMovingPatternNo.DefaultValue;

            /// <summary>
            /// 吐出パターンリストを取得/設定します。
            /// </summary>
            public SortedDictionary<int, DispensingSpecification.PatternInfo> DispensingPatternList
            {
                get
                {
                    return m_dispensingPatternList;
                }
                set
                {
                    this.m_dispensingPatternList = value;
                }
            }
            /// <summary>
            /// Keys are pattern numbers in ascending order. SerializeProperties writes each key as
            /// the pattern's number, and DeserializeProperties keys entries by the number read
            /// back.
            /// </summary>
            private SortedDictionary<int, DispensingSpecification.PatternInfo> m_dispensingPatternList = new SortedDictionary<int, DispensingSpecification.PatternInfo>();

            /// <summary>
            /// デフォルトコンストラクタです。
            /// </summary>
            public DispensingMethodBase()
            {
            }

            /// <summary>
            /// クラスのコピーを作成します。
            /// </summary>
            public virtual object GetCopy()
            {
                // MemberwiseClone keeps the runtime type, so an override such as
                // DispensingMethodLine.GetCopy can cast this result to its own type. The pattern
                // table is then swapped for a deep copy, so the two objects share no PatternInfo.
                DispensingSpecification.DispensingMethodBase newObj = (DispensingSpecification.DispensingMethodBase)this.MemberwiseClone();
                newObj.DefaultMovingPatternNo = this.DefaultMovingPatternNo;
                newObj.DispensingPatternList = this.GetPatternInfoListCopy();

                return newObj;
            }

            /// <summary>
            /// 吐出パターンリストのディープコピーを行い返します。
            /// </summary>
            public SortedDictionary<int, DispensingSpecification.PatternInfo> GetPatternInfoListCopy()
            {
                // Builds a new table with the same keys and a GetCopy of each PatternInfo, which
                // in turn copies every StepInfo. Edits to entries of the result therefore don't
                // touch this table's PatternInfo objects.
                SortedDictionary<int, DispensingSpecification.PatternInfo> copyPatternInfoList = new SortedDictionary<int, DispensingSpecification.PatternInfo>();
                foreach (KeyValuePair<int, DispensingSpecification.PatternInfo> keyValue in this.m_dispensingPatternList)
                {
                    copyPatternInfoList.Add(keyValue.Key, keyValue.Value.GetCopy());
                }
                return copyPatternInfoList;
            }

            /// <summary>
            /// プロパティをシリアル化します。
            /// </summary>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // Writes DefaultMovingPatternNo as a single line, then one PatternInfo block per
                // entry in ascending key order, passing each key down as the pattern number.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                // "<DefaultMovingPatternNo>Any</DefaultMovingPatternNo>" を保存ファイルに出力する
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.DefaultMovingPatternNo), typeof(HierarchyProperties), HierarchyProperties.DefaultMovingPatternNo));
                foreach (KeyValuePair<int, DispensingSpecification.PatternInfo> keyValue in this.DispensingPatternList)
                {
                    // "  <PatternInfo>" を保存ファイルに出力する
                    stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PatternInfo));
                    keyValue.Value.SerializeProperties(stringList, hierarchy + 1, keyValue.Key);
                    // "  </PatternInfo>" を保存ファイルに出力する
                    stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PatternInfo));
                }

            }

            /// <summary>
            /// プロパティを逆シリアル化します。
            /// </summary>
            public void DeserializeProperties(List<string> stringList, int hierarchy, ushort axisPattern)
            {
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int i = 0; i < stringList.Count; i++)
                {
                    string line = stringList[i];
                    if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                        && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                    {
                        //  "<hogehoge>" の項目を調べ、"hogehoge" を取り出します。
                        // 取りだしたものを、HierarchyPropertiesに当てはめてみて、無ければ次へ
                        // 有ったら次の小階層の要素を抜き出してプロパティへ代入を行う
                        HierarchyProperties value = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));

                        // Tag names are parsed into this class's own HierarchyProperties. A name
                        // outside it makes Enum.Parse throw out of this method.
                        switch (value)
                        {
                            case HierarchyProperties.DefaultMovingPatternNo:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    this.DefaultMovingPatternNo = Attribute.DefaultMovingPatternNo.Parse(element);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0096, ex));
                                }

                                break;
                            case HierarchyProperties.PatternInfo:
                                // import item with sub hierarchy.
                                int index = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.PatternInfo);

                                // A PatternInfo start tag without a later end tag is skipped.
                                if (!(i < index))
                                    break;

                                // get sub hierarchy.
                                // get data from sub hierarchy.
                                List<string> subHierarchyContainer = stringList.GetRange(i, index - i);
                                try
                                {
                                    PatternInfo patternInfo = new PatternInfo();
                                    // The pattern reads its number from its own PatternNo line,
                                    // and the returned value becomes the table key.
                                    int readPatternNo = patternInfo.DeserializeProperties(subHierarchyContainer, hierarchy + 1, axisPattern);
                                    // A pattern number already in the table makes Add throw. Like
                                    // any failure in the pattern's reader, that error is replaced
                                    // below by the ErrorString0070 exception.
                                    this.m_dispensingPatternList.Add(readPatternNo, patternInfo);
                                }
                                catch (Exception ex)
                                {
                                    string message = ex.Message;
                                    throw new Exception(Properties.Resources.ErrorString0070);
                                }
                                // Resumes after the PatternInfo end tag.
                                i = index;

                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// サスペンション引き戻し用のメソッド
            /// </summary>
            public int SetupDispenseBackData(Sel.PositionData position, double waitTimeAfterDispenseBack)
            {
                // ステップクラスの作成
                StepInfo stepInfo = new StepInfo();
                // Builds a one-step pattern from the position. Step number 1, a straight-line move
                // and the XYDistance detail are assigned after StepInfo.SetupDispenseBackData
                // runs, so those are the values the step ends with.
                stepInfo.SetupDispenseBackData(position, waitTimeAfterDispenseBack);
                stepInfo.StepNo = 1;
                stepInfo.MovingType = MovingStepType.Line;
                stepInfo.MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance;

                // 吐出パターンテーブル作成
                DispensingSpecification.PatternInfo dispatchPattern = new DispensingSpecification.PatternInfo();
                dispatchPattern.PatternName = "";
                // The step is keyed by its own StepNo, which is 1.
                dispatchPattern.StepInfoList.Add(stepInfo.StepNo.Value, stepInfo);

                // パターンリストNOの設定
                int? newNo = null;
                // Finds the lowest number from 0 to DispensingPatternListMaxNo inclusive (513
                // candidates) that is not yet a key. For keys {0, 1, 3} the loop stops at i = 2.
                // newNo stays null only when all 513 numbers are in use.
                for (int i = 0; i <= DispensingPatternListMaxNo; i++)
                {
                    if (!DispensingPatternList.ContainsKey(i))
                    {
                        newNo = i;
                        break;
                    }
                }

                // 吐出パターンNo.の反映
                dispatchPattern.PatternNo = newNo;
                // A copy is stored, so the local dispatchPattern and its step are not shared with
                // the table.
                DispensingPatternList.Add(newNo.Value, dispatchPattern.GetCopy());

                // Returns the chosen number so the caller can refer to the new pattern.
                return newNo.Value;
            }

            /// <summary>
            /// クラス階層
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>
                /// These member names are the tag names for the base fields, and the reader parses
                /// tags against them.
                /// </summary>
                DefaultMovingPatternNo,		// デフォルト移動の移動テーブル番号
                PatternInfo,		// 吐出パターン情報
            }
        }

        /// <summary>
        /// 吐出方法[直線]クラス
        /// </summary>
        public class DispensingMethodLine : DispensingMethodBase
        {

            /// <summary>
            /// 吐出方法[直線]属性
            /// </summary>
            public static class Attribute
            {
                /// <summary>
                /// Supply the initial values of the two Line-only properties and the Parse their
                /// setters and the file reader apply. The position attribute is built from 0.0 and
                /// 99999.999, and the flag attribute from false.
                /// </summary>
                public static DoubleAttribute DefaultExhalationOrderOffPosition = new DoubleAttribute(0.0, 99999.999, 0.0, true);
                public static BoolAttribute ExhalationOrderOff = new BoolAttribute(false);
            }

            /// <summary>
            /// デフォルト呼気発令ReadyOFF位置(mm)を取得/設定します
            /// </summary>
            public double? DefaultExhalationOrderOffPosition
            {
                get
                {
                    return m_defaultExhalationOrderOffPosition;
                }
                set
                {
                    this.m_defaultExhalationOrderOffPosition = Attribute.DefaultExhalationOrderOffPosition.Parse(value);
                }
            }
            /// <summary>
            /// Starts from the attribute default without going through the setter.
            /// </summary>
            private double? m_defaultExhalationOrderOffPosition = Attribute.DefaultExhalationOrderOffPosition.DefaultValue;

            /// <summary>
            /// 呼気発令ReadyOFFを取得/設定します。
            /// </summary>
            public bool ExhalationOrderOff
            {
                get
                {
                    return m_exhalationOrderOff;
                }
                set
                {
                    this.m_exhalationOrderOff = Attribute.ExhalationOrderOff.Parse(value);
                }
            }
            /// <summary>
            /// Starts from the attribute default without going through the setter.
            /// </summary>
            private bool m_exhalationOrderOff = Attribute.ExhalationOrderOff.DefaultValue;

            /// <summary>
            /// デフォルトコンストラクタです。
            /// </summary>
            public DispensingMethodLine()
            {
            }

            /// <summary>
            /// クラスのコピーを作成します。
            /// </summary>
            public override object GetCopy()
            {
                // base.GetCopy already returns a DispensingMethodLine, made through
                // MemberwiseClone, with a deep-copied pattern table. The two Line-only values are
                // then set again through their setters.
                DispensingSpecification.DispensingMethodLine newObj = (DispensingSpecification.DispensingMethodLine)base.GetCopy();
                newObj.DefaultExhalationOrderOffPosition = this.DefaultExhalationOrderOffPosition;
                newObj.ExhalationOrderOff = this.ExhalationOrderOff;

                return newObj;
            }

            /// <summary>
            /// クラス階層
            /// </summary>
            private enum HierarchyProperties
            {
                /// <summary>
                /// Base names the wrapper tag around the inherited fields; the other two names are
                /// the tags of the Line-only fields.
                /// </summary>
                Base,		// 基本クラス
                DefaultExhalationOrderOffPosition,		// デフォルト呼気発令ReadyOFF位置
                ExhalationOrderOff,		// 呼気発令ReadyOFF
            }

            /// <summary>
            /// プロパティをシリアル化します。
            /// </summary>
            public void SerializeProperties(List<string> stringList, int hierarchy)
            {
                // Declared without override, this method hides the base SerializeProperties. The
                // call through the DispensingMethodLine-typed property of DispensingSpecification
                // reaches it, but a call through a DispensingMethodBase reference would write only
                // the base fields.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                // "  <Base>" を保存ファイルに出力する
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Base));
                // Inherited fields go inside a Base block one level deeper. DispensingMethodPoint
                // has no serializer of its own and writes the same fields without this wrapper, so
                // the two tables are laid out differently in the file.
                base.SerializeProperties(stringList, hierarchy + 1);
                // "  </Base>" を保存ファイルに出力する
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.Base));
                // "<DefaultExhalationOrderOffPosition>Any</DefaultExhalationOrderOffPosition>" を保存ファイルに出力する
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.DefaultExhalationOrderOffPosition), typeof(HierarchyProperties), HierarchyProperties.DefaultExhalationOrderOffPosition));
                // "  <ExhalationOrderOff>0</ExhalationOrderOff>" を保存ファイルに出力する
                stringList.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(this.ExhalationOrderOff), typeof(HierarchyProperties), HierarchyProperties.ExhalationOrderOff));
            }

            /// <summary>
            /// プロパティを逆シリアル化します。
            /// </summary>
            public void DeserializeProperties(List<string> stringList, int hierarchy, ushort axisPattern)
            {
                // This method also hides the base version. The Base block is sliced and handed to
                // base.DeserializeProperties one level deeper, while the two Line-only values are
                // read from single lines at this level.
                string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                for (int i = 0; i < stringList.Count; i++)
                {
                    string line = stringList[i];
                    if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")
                        && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                    {
                        //  "<hogehoge>" の項目を調べ、"hogehoge" を取り出します。
                        // 取りだしたものを、HierarchyPropertiesに当てはめてみて、無ければ次へ
                        // 有ったら次の小階層の要素を抜き出してプロパティへ代入を行う
                        HierarchyProperties value = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));

                        switch (value)
                        {
                            case HierarchyProperties.Base:
                                // import item with sub hierarchy.
                                int index = FileUtility.SearchEndTagXML(stringList, i, hierarchy, typeof(HierarchyProperties), HierarchyProperties.Base);
                                // A Base start tag without a later end tag is skipped.
                                if (!(i < index))
                                    break;

                                // get sub hierarchy.
                                // get data from sub hierarchy.
                                List<string> subHierarchyContainer = stringList.GetRange(i, index - i);
                                base.DeserializeProperties(subHierarchyContainer, hierarchy + 1, axisPattern);
                                i = index;
                                break;

                            case HierarchyProperties.DefaultExhalationOrderOffPosition:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // Assigns the parsed value to the field and then again through
                                    // the setter, which parses it once more.
                                    this.DefaultExhalationOrderOffPosition = m_defaultExhalationOrderOffPosition = Attribute.DefaultExhalationOrderOffPosition.Parse(element);
                                }
                                catch (Exception ex)
                                {
                                    // Parse failures are rethrown with the String0096 message, the
                                    // same way the base fields are handled.
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0096, ex));
                                }
                                break;

                            case HierarchyProperties.ExhalationOrderOff:
                                try
                                {
                                    string element = FileUtility.GetElement1LineProject(line);
                                    // Assigned the same way as the position: the field first, then
                                    // the setter.
                                    this.ExhalationOrderOff = m_exhalationOrderOff = Attribute.ExhalationOrderOff.Parse(element);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0096, ex));
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 吐出方法[位置決め]クラス
        /// プロパティはベースにすべて定義します
        /// </summary>
        public class DispensingMethodPoint : DispensingMethodBase
        {
            /// <summary>
            /// デフォルトコンストラクタです。
            /// </summary>
            public DispensingMethodPoint()
            {
            }
        }
        /// <summary>
        /// ステップの移動タイプ
        /// </summary>
        public enum MovingStepType
        {
            /// <summary>
            /// Line is the move type SetupDispenseBackData gives its single step.
            /// </summary>
            None,	// 動作無
            Line,	// 直線
            Arc,	// 円弧
        }

    }
}
