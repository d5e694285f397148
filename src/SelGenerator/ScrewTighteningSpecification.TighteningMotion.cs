/*
 * Reads and writes the tightening-motion part of a screw tightening specification as indented XML
 * text, one element per line, held in a List<string>. The outer DeserializeProperties scans lines
 * at its own indent level. It parses single-line elements such as Type, FeederPointNumber and
 * DiscardScrewPointNumber into properties. It hands each nested block (BitFitting,
 * ScrewTightening, Driving, ScrewLoosen) to that member's own DeserializeProperties as a sub-list,
 * with hierarchy + 1. The nested attribute classes keep each value in a backing field whose setter
 * sends it through a static Attribute descriptor's Parse, and the same descriptors supply the
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;

// <summary>
//  ネジ締め仕様に関するクラスを定義するファイル
// </summary>
namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// ネジ締め仕様のクラス
    /// </summary>
    public partial class ScrewTighteningSpecification
    {
        /// <summary>
        /// 各種ネジ締め仕様の設定が置いてある、情報量項目クラス
        /// </summary>
        public partial class ConditionInfo
        {
            /// <summary>
            /// 締め付け動作の情報量項目クラス
            /// </summary>
            public partial class ConditionInfoTighteningMotion
            {
                /// <summary>
                /// 情報量項目クラスの文字列表現を返す。
                /// </summary>
                /// <param name="stringList">文字列情報を格納するList</param>
                /// <param name="hierarchy">親の情報量項目クラスの階層深さ</param>
                public void DeserializeProperties(List<string> stringList, int hierarchy)
                {
                    /// プロパティを展開するために、前のクラスで深くしたインデントを揃える。
                    string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                    /// stringListは直列化したプロパティを示している。
                    /// 要素数分だけループする。
                    for (int i = 0; i < stringList.Count; i++)
                    {
                        /// 取得したタグにPropertyEnumの構成文字がなければ次の行へ進む。
                        string tagString = stringList[i];

                        /// 開始XMLタグ以外なら
                        if (!tagString.StartsWith(indent + "<") ||
                            tagString.StartsWith(indent + "</"))
                        {
                            // Skips every line that is not an opening tag at exactly this level:
                            // closing tags, lines whose text after the indent is not '<', and
                            // lines of nested blocks written with a deeper indent, for which
                            // indent + "<" does not match. A single-line element such as
                            // <Type>…</Type> at this indent still passes, because it starts with
                            // '<' and not with '</'.
                            continue;
                        }

                        /// 開始XMLタグならenum要素にcastする
                        HierarchyProperties currentProperty =
                            (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties),
                                                            FileUtility.ExtractStartTagXML(tagString));

                        /// 各PropertyEnumの場合に分岐させてここで処理する。
                        switch (currentProperty)
                        {
                            /// ネジの締め付け種類データを取得する。
                            case HierarchyProperties.Type:
                                {
                                    // Enum.Parse above runs outside any try, so a tag name that is
                                    // not a HierarchyProperties member throws its own
                                    // ArgumentException without a resource message. A member that
                                    // has no case in this switch is parsed and then ignored.
                                    try
                                    {
                                        /// インデントとタグを消し、中身を取得する。
                                        string type = FileUtility.GetElement1LineProject(tagString);
                                        // Attribute.Type.Parse turns the element text into the
                                        // property's type, and any exception it or the setter
                                        // raises lands in the catch below. If the list holds Type
                                        // twice, the later line wins. If it holds none, Type keeps
                                        // whatever value it had before this call.
                                        Type = Attribute.Type.Parse(type);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Rethrows as a plain Exception whose message
                                        // Project.CreateExceptionMessage builds from the
                                        // String0238 resource and the caught exception; the caught
                                        // exception is not set as InnerException. Properties
                                        // already assigned from earlier lines stay assigned, so a
                                        // failure leaves the object partly loaded.
                                        throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0238, ex));
                                    }
                                    break;
                                }

                            /// ネジ供給ポイント番号データを取得する。
                            case HierarchyProperties.FeederPointNumber:
                                {
                                    try
                                    {
                                        /// インデントとタグを消し、中身を取得する。
                                        string feederPointNumber = FileUtility.GetElement1LineProject(tagString);
                                        // Same pattern as Type: only the text between the tags
                                        // reaches Attribute.FeederPointNumber.Parse, so whatever
                                        // checks that descriptor makes apply while loading.
                                        FeederPointNumber = Attribute.FeederPointNumber.Parse(feederPointNumber);
                                    }
                                    catch (Exception ex)
                                    {
                                        // String0239 names this element in the wrapped message, so
                                        // a failure here can be told apart from one in Type or
                                        // DiscardScrewPointNumber.
                                        throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0239, ex));
                                    }
                                    break;
                                }

                            #region クラスの内容をあてる
                            /// ビット仕付け動作情報量項目クラス
                            case HierarchyProperties.BitFitting:
                                {
                                    /// BitFitting項目の始まりから終わりまでを取得
                                    int endBitFittingIndex = FileUtility.SearchEndTagXML(stringList, i,
                                                                                          hierarchy, typeof(HierarchyProperties),
                                                                                          HierarchyProperties.BitFitting);
                                    /// プロパティがある場合のみ追加
                                    if (i < endBitFittingIndex)
                                    {
                                        List<string> stringListTemp = stringList.GetRange(i, endBitFittingIndex - i);
                                        // hierarchy + 1 makes the child build the deeper indent
                                        // that its own member lines carry. Its filter therefore
                                        // handles only its own elements and skips the copied
                                        // opening tag, which sits at this shallower indent.
                                        // BitFitting must already refer to an object, since the
                                        // call is made on it.
                                        BitFitting.DeserializeProperties(stringListTemp, (hierarchy + 1));
                                        // Moving i to the end index, followed by the loop's i++,
                                        // resumes scanning after the block, so its nested lines
                                        // are not rescanned here. In the example above, scanning
                                        // continues at 11.
                                        i = endBitFittingIndex;
                                    }
                                    // When the guard fails, i is not moved and the loop goes on
                                    // line by line. Any deeper lines are then skipped by the
                                    // indent filter.
                                    break;
                                }

                            /// ネジ締め動作情報量項目クラス
                            case HierarchyProperties.ScrewTightening:
                                {
                                    /// ScrewTightening項目の始まりから終わりまでを取得
                                    int endScrewTighteningIndex = FileUtility.SearchEndTagXML(stringList, i,
                                                                                               hierarchy, typeof(HierarchyProperties),
                                                                                               HierarchyProperties.ScrewTightening);
                                    /// プロパティがある場合のみ追加
                                    if (i < endScrewTighteningIndex)
                                    {
                                        // Slices the list the same way as for BitFitting: the
                                        // sub-list starts at the ScrewTightening opening tag and
                                        // stops before endScrewTighteningIndex. GetRange returns a
                                        // new list, so the child's reading does not disturb this
                                        // loop's indices.
                                        List<string> stringListTemp = stringList.GetRange(i, endScrewTighteningIndex - i);
                                        // The child reads its four elements one indent level
                                        // deeper. A tag name there that is outside the child's own
                                        // enum makes its Enum.Parse throw, and that exception
                                        // passes through this method unchanged because this call
                                        // is outside any try.
                                        ScrewTightening.DeserializeProperties(stringListTemp, (hierarchy + 1));
                                        // Setting i to the end index hands the whole block to the
                                        // child; the loop's i++ then moves past it.
                                        i = endScrewTighteningIndex;
                                    }
                                    break;
                                }

                            /// ドライバ駆動動作情報量項目クラス
                            case HierarchyProperties.Driving:
                                {
                                    /// Driving項目の始まりから終わりまでを取得
                                    int endDrivingIndex = FileUtility.SearchEndTagXML(stringList, i,
                                                                                       hierarchy, typeof(HierarchyProperties),
                                                                                       HierarchyProperties.Driving);
                                    /// プロパティがある場合のみ追加
                                    if (i < endDrivingIndex)
                                    {
                                        // The four block cases repeat the same three steps: find
                                        // the end, slice, recurse. They differ only in the member
                                        // called and in the enum value passed to SearchEndTagXML,
                                        // which must name the block being closed.
                                        List<string> stringListTemp = stringList.GetRange(i, endDrivingIndex - i);
                                        // Driving receives the slice with hierarchy + 1, so it has
                                        // to read its elements one level deeper than this method.
                                        Driving.DeserializeProperties(stringListTemp, (hierarchy + 1));
                                        // Skips the driving block so that its inner lines are not
                                        // examined at this level.
                                        i = endDrivingIndex;
                                    }
                                    break;
                                }

                            /// ネジ戻し動作情報量項目クラス
                            case HierarchyProperties.ScrewLoosen:
                                {
                                    /// ScrewLoosen項目の始まりから終わりまでを取得
                                    int endScrewLoosenIndex = FileUtility.SearchEndTagXML(stringList, i,
                                                                                           hierarchy, typeof(HierarchyProperties),
                                                                                           HierarchyProperties.ScrewLoosen);
                                    /// プロパティがある場合のみ追加
                                    if (i < endScrewLoosenIndex)
                                    {
                                        // ScrewLoosen passes its own enum value. Passing another
                                        // block's value would search for that block's closing tag
                                        // and hand the child the wrong slice.
                                        List<string> stringListTemp = stringList.GetRange(i, endScrewLoosenIndex - i);
                                        // ScrewLoosen is loaded through its own
                                        // DeserializeProperties at the next indent level, like the
                                        // other three blocks.
                                        ScrewLoosen.DeserializeProperties(stringListTemp, (hierarchy + 1));
                                        // Continues scanning after the ScrewLoosen block.
                                        i = endScrewLoosenIndex;
                                    }
                                    break;
                                }

                            /// 廃棄ネジ検出を行うポイント番号
                            case HierarchyProperties.DiscardScrewPointNumber:
                                {
                                    try
                                    {
                                        /// インデントとタグを消し、中身を取得する。
                                        string discardScrewPointNumber = FileUtility.GetElement1LineProject(tagString);
                                        // DiscardScrewPointNumber is a single-line element like
                                        // FeederPointNumber, read at this same level rather than
                                        // from a nested block.
                                        DiscardScrewPointNumber = Attribute.DiscardScrewPointNumber.Parse(discardScrewPointNumber);
                                    }
                                    catch (Exception ex)
                                    {
                                        // String0240 names this element in the wrapped message;
                                        // the catch also covers failures in
                                        // GetElement1LineProject.
                                        throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0240, ex));
                                    }

                                    break;
                                }
                            #endregion
                        }
                    }
                }

                #region 情報量項目クラス定義
                /// <summary>
                /// ネジ締め作業種類に関する定数一覧enum
                /// </summary>
                public static CombinationEnumStrScrewTighteningType[] AvailableScrewTighteningTypeList =
                {
                    new CombinationEnumStrScrewTighteningType(ScrewTighteningType.FullTightening, Properties.Resources.String0223),
                    new CombinationEnumStrScrewTighteningType(ScrewTighteningType.TightenThenReverse, Properties.Resources.String0224),
                    new CombinationEnumStrScrewTighteningType(ScrewTighteningType.LooseTightening, Properties.Resources.String0225),
                    new CombinationEnumStrScrewTighteningType(ScrewTighteningType.FullTighteningNoPickup, Properties.Resources.String0226),
                    new CombinationEnumStrScrewTighteningType(ScrewTighteningType.Unscrew, Properties.Resources.String0227),
                };


                /// <summary>
                /// ネジ締め作業種類に関する定数一覧
                /// </summary>
                /// <remarks>
                /// Typeドロップダウンリストのインデックスに使っており、
                /// AvailableScrewTighteningTypeListと並び順が一致しているため注意を。
                /// </remarks>
                public static readonly ScrewTighteningType[] AvailableScrewTighteningType =
                {
                    ScrewTighteningType.FullTightening,
                    ScrewTighteningType.TightenThenReverse,
                    ScrewTighteningType.LooseTightening,
                    ScrewTighteningType.FullTighteningNoPickup,
                    ScrewTighteningType.Unscrew,
                };

                /// <summary>
                /// 締め付け動作のビット仕付け動作情報量項目の属性クラス
                /// </summary>
                public class TighteningMotionBitFitting
                {
                    /// ビット仕付け動作の要否
                    private bool m_BitFitting =
                        Attribute.BitFitting.DefaultValue;

                    /// ビット仕付け動作の要否
                    public bool BitFitting
                    {
                        get { return m_BitFitting; }
                        // Every assignment goes through Attribute.BitFitting.Parse, including the
                        // one DeserializeProperties makes with a value that is already parsed, so
                        // the descriptor's rules apply wherever the value comes from.
                        set { m_BitFitting = Attribute.BitFitting.Parse(value); }
                    }

                    /// ビット仕付け動作時のドライバ回転セット値
                    private DriverRotationSpeed m_RotationSpeed =
                        Attribute.RotationSpeed.DefaultValue;

                    /// ビット仕付け動作時のドライバ回転セット値
                    public DriverRotationSpeed RotationSpeed
                    {
                        get { return m_RotationSpeed; }
                        // Assignments go through an EnumAttribute built from
                        // AvailableRotationSpeed. The initial value is AvailableRotationSpeed[1],
                        // the array's second entry, and not the enum's zero value.
                        set { m_RotationSpeed = Attribute.RotationSpeed.Parse(value); }
                    }

                    /// ドライバ回転時間
                    private double? m_RotationTime =
                        Attribute.RotationTime.DefaultValue;

                    /// ドライバ回転時間
                    public double? RotationTime
                    {
                        get { return m_RotationTime; }
                        // RotationTime is nullable. Its descriptor is built as DoubleAttribute(0,
                        // 99, 0, true), and every stored value passes through that descriptor's
                        // Parse.
                        set { m_RotationTime = Attribute.RotationTime.Parse(value); }
                    }

                    /// ビット仕付け動作後　待ち時間
                    private double? m_AfterBitFittingWaitTime =
                        Attribute.AfterBitFittingWaitTime.DefaultValue;

                    /// ビット仕付け動作後　待ち時間
                    public double? AfterBitFittingWaitTime
                    {
                        get { return m_AfterBitFittingWaitTime; }
                        // Built with the same DoubleAttribute arguments as RotationTime, but it is
                        // a separate descriptor instance, so the two can be changed independently.
                        set { m_AfterBitFittingWaitTime = Attribute.AfterBitFittingWaitTime.Parse(value); }
                    }

                    /// コンストラクタ
                    public TighteningMotionBitFitting()
                    {
                    }

                    /// プロパティ文字列List化用enum
                    private enum HierarchyProperties
                    {
                        /// <summary>
                        /// DeserializeProperties maps a tag name back to a member with Enum.Parse,
                        /// so each member's name must match the tag text in the file. Renaming a
                        /// member makes lines that still carry the former name throw on load.
                        /// </summary>
                        BitFitting, /// ビット仕付け動作の要否

                        /// <summary>
                        /// The enum is private, so each nested class has its own tag set:
                        /// RotationSpeed here and RotationSpeed in TighteningMotionScrewTightening
                        /// are separate members.
                        /// </summary>
                        RotationSpeed, /// ビット仕付け動作時のドライバ回転セット値

                        /// <summary>
                        /// Declaration order does not affect loading, which parses by name. The
                        /// order of the written lines is fixed by the explicit Add calls in
                        /// SerializeProperties.
                        /// </summary>
                        RotationTime, /// ドライバ回転時間

                        /// <summary>
                        /// Each member has a matching Add in SerializeProperties and a matching
                        /// case in DeserializeProperties, so a new member needs both.
                        /// </summary>
                        AfterBitFittingWaitTime, /// ビット仕付け動作後　待ち時間
                    }

                    /// <summary>
                    /// 属性クラス
                    /// </summary>
                    public static class Attribute
                    {
                        /// ビット仕付け動作の要否
                        public static BoolAttribute BitFitting = new BoolAttribute(false);

                        /// ビット仕付け動作時のドライバ回転セット値
                        public static EnumAttribute<DriverRotationSpeed> RotationSpeed =
                            new EnumAttribute<DriverRotationSpeed>(AvailableRotationSpeed,
                                                                    AvailableRotationSpeed[1]);

                        /// ドライバ回転時間
                        public static DoubleAttribute RotationTime =
                            new DoubleAttribute(0, 99, 0, true);

                        /// ビット仕付け動作後　待ち時間
                        public static DoubleAttribute AfterBitFittingWaitTime =
                            new DoubleAttribute(0, 99, 0, true);
                    }

                    /// <summary>
                    /// コピー作成。
                    /// </summary>
                    /// <returns>コピーされた自分自身</returns>
                    public TighteningMotionBitFitting GetCopy()
                    {
                        // MemberwiseClone makes a shallow copy. Every field of this class is a
                        // bool, an enum or a double?, so the copy shares no state with the
                        // original. The setters are bypassed, so the values are copied as they are
                        // without passing through Parse again.
                        return (TighteningMotionBitFitting)MemberwiseClone();
                    }

                    /// <summary>
                    /// 情報量項目クラスの文字列表現を返す。
                    /// </summary>
                    /// <param name="stringList">文字列情報を格納するList</param>
                    /// <param name="hierarchy">親の情報量項目クラスの階層深さ</param>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        /// 階層に応じてインデントを深くして文字配置を調整する。
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        /// XMLに出力する要素：ビット仕付け動作の要否
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString(BitFitting),
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.BitFitting));

                        /// XMLに出力する要素：ビット仕付け動作時のドライバ回転セット値
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString((int)RotationSpeed), /// ドロップダウンリストのenumは整数で保存するルール
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.RotationSpeed));

                        /// XMLに出力する要素：ドライバ回転時間
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString(RotationTime),
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.RotationTime));

                        /// XMLに出力する要素：ビット仕付け動作後　待ち時間
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString(AfterBitFittingWaitTime),
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.AfterBitFittingWaitTime));
                    }

                    /// <summary>
                    /// 情報量項目クラスの文字列表現を返す。
                    /// </summary>
                    /// <param name="stringList">文字列情報を格納するList</param>
                    /// <param name="hierarchy">親の情報量項目クラスの階層深さ</param>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        /// プロパティを展開するために、前のクラスで深くしたインデントを揃える。
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        /// stringListは直列化したプロパティを示している。
                        /// 要素数分だけループする。
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            /// 取得したタグにPropertyEnumの構成文字がなければ次の行へ進む。
                            string tagString = stringList[i];

                            /// 開始XMLタグ以外なら
                            if (!tagString.StartsWith(indent + "<") ||
                                tagString.StartsWith(indent + "</"))
                            {
                                // Uses the same level filter as the outer method. When called from
                                // there, the copied <BitFitting> opening line sits one level
                                // shallower than this indent, so it is skipped here as well.
                                continue;
                            }

                            /// 開始XMLタグならenum要素にcastする
                            HierarchyProperties currentProperty =
                                (HierarchyProperties)
                                    Enum.Parse(typeof(HierarchyProperties),
                                               FileUtility.ExtractStartTagXML(tagString));

                            /// 各PropertyEnumの場合に分岐させてここで処理する。
                            switch (currentProperty)
                            {
                                /// ビット仕付け動作の要否
                                case HierarchyProperties.BitFitting:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // Attribute.BitFitting.Parse converts the text.
                                            // Assigning through the property then calls Parse
                                            // again on the bool, so the value passes through the
                                            // descriptor twice on load.
                                            BitFitting = Attribute.BitFitting.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // String0228 names this element. The new Exception
                                            // carries only the built message, and any value
                                            // already set from earlier lines of the slice stays on
                                            // this object.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0228, ex));
                                        }
                                        break;
                                    }

                                /// ビット仕付け動作時のドライバ回転セット値
                                case HierarchyProperties.RotationSpeed:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // The element holds the integer that
                                            // SerializeProperties wrote from (int)RotationSpeed,
                                            // so Attribute.RotationSpeed.Parse has to accept that
                                            // numeric form.
                                            RotationSpeed = Attribute.RotationSpeed.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // The String0229 resource is shared with the
                                            // RotationSpeed case of
                                            // TighteningMotionScrewTightening.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0229, ex));
                                        }
                                        break;
                                    }

                                /// ドライバ回転時間
                                case HierarchyProperties.RotationTime:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // Whatever text StringUtility.ToString wrote for
                                            // RotationTime, a null value included, must be
                                            // accepted here by Attribute.RotationTime.Parse for a
                                            // save-and-load round trip to succeed.
                                            RotationTime = Attribute.RotationTime.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // String0230 names RotationTime in the wrapped
                                            // message.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0230, ex));
                                        }
                                        break;
                                    }

                                /// ビット仕付け動作後　待ち時間
                                case HierarchyProperties.AfterBitFittingWaitTime:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // A missing element is not an error. If the slice has
                                            // no AfterBitFittingWaitTime line, the field keeps its
                                            // current value, which is DefaultValue on a newly
                                            // built object.
                                            AfterBitFittingWaitTime = Attribute.AfterBitFittingWaitTime.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // String0231 names this wait time in the wrapped
                                            // message.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0231, ex));
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                }

                /// <summary>
                /// 締め付け動作のネジ締め情報量項目の属性クラス
                /// </summary>
                public class TighteningMotionScrewTightening
                {
                    /// ドライバ回転セット値
                    private DriverRotationSpeed m_RotationSpeed =
                        Attribute.RotationSpeed.DefaultValue;

                    /// ドライバ回転セット値
                    public DriverRotationSpeed RotationSpeed
                    {
                        get { return m_RotationSpeed; }
                        // Uses this class's own Attribute.RotationSpeed. It is a separate
                        // EnumAttribute from the one in TighteningMotionBitFitting, though built
                        // from the same AvailableRotationSpeed list and the same default entry.
                        set { m_RotationSpeed = Attribute.RotationSpeed.Parse(value); }
                    }

                    /// ネジ締め　開始地点のZ座標オフセット
                    private double? m_StartRelativeZ =
                        Attribute.StartRelativeZ.DefaultValue;

                    /// ネジ締め　開始地点のZ座標オフセット
                    public double? StartRelativeZ
                    {
                        get { return m_StartRelativeZ; }
                        // StartRelativeZ and EndRelativeZ use the same DoubleAttribute arguments,
                        // which differ from those of the wait-time descriptors. Each assignment
                        // passes through its own descriptor's Parse.
                        set { m_StartRelativeZ = Attribute.StartRelativeZ.Parse(value); }
                    }

                    /// ネジ締め　終了地点のZ座標オフセット
                    private double? m_EndRelativeZ =
                        Attribute.EndRelativeZ.DefaultValue;

                    /// ネジ締め　終了地点のZ座標オフセット
                    public double? EndRelativeZ
                    {
                        get { return m_EndRelativeZ; }
                        // EndRelativeZ is stored and saved as assigned.
                        // SimulationCorrectAmountEndRelativeZ is a separate auto-property and is
                        // not applied to it anywhere in this class.
                        set { m_EndRelativeZ = Attribute.EndRelativeZ.Parse(value); }
                    }

                    /// <summary>
                    /// ネジ締め機能シミュレーション時の補正量
                    /// </summary>
                    public double SimulationCorrectAmountEndRelativeZ { get; set; }

                    /// ネジ締め　終了後　待ち時間
                    private double? m_AfterScrewTighteningWaitTime =
                        Attribute.AfterScrewTighteningWaitTime.DefaultValue;

                    /// ネジ締め　終了後　待ち時間
                    public double? AfterScrewTighteningWaitTime
                    {
                        get { return m_AfterScrewTighteningWaitTime; }
                        // Uses the same DoubleAttribute arguments as the wait time in
                        // TighteningMotionBitFitting, but its own instance.
                        set { m_AfterScrewTighteningWaitTime = Attribute.AfterScrewTighteningWaitTime.Parse(value); }
                    }

                    /// コンストラクタ
                    public TighteningMotionScrewTightening()
                    {
                    }

                    /// プロパティ文字列List化用enum
                    private enum HierarchyProperties
                    {
                        /// <summary>
                        /// Only these four members are saved and loaded.
                        /// SimulationCorrectAmountEndRelativeZ has no member here, so
                        /// SerializeProperties never writes it and DeserializeProperties never
                        /// restores it.
                        /// </summary>
                        RotationSpeed, /// ドライバ回転セット値

                        StartRelativeZ, /// ネジ締め　開始地点のZ座標オフセット

                        EndRelativeZ, /// ネジ締め　終了地点のZ座標オフセット

                        /// <summary>
                        /// As in TighteningMotionBitFitting, a new member needs both a serialize
                        /// line and a deserialize case.
                        /// </summary>
                        AfterScrewTighteningWaitTime, /// ネジ締め　終了後　待ち時間
                    }

                    /// <summary>
                    /// 属性クラス
                    /// </summary>
                    public static class Attribute
                    {
                        /// ドライバ回転セット値
                        public static EnumAttribute<DriverRotationSpeed> RotationSpeed =
                            new EnumAttribute<DriverRotationSpeed>(AvailableRotationSpeed,
                                                                    AvailableRotationSpeed[1]);

                        /// ネジ締め　開始地点のZ座標オフセット
                        public static DoubleAttribute StartRelativeZ =
                            new DoubleAttribute(-99999.999, 99999.999, 0, true);

                        /// ネジ締め　終了地点のZ座標オフセット
                        public static DoubleAttribute EndRelativeZ =
                            new DoubleAttribute(-99999.999, 99999.999, 0, true);

                        /// ネジ締め　終了後　待ち時間
                        public static DoubleAttribute AfterScrewTighteningWaitTime =
                            new DoubleAttribute(0, 99, 0, true);
                    }

                    /// <summary>
                    /// コピー作成。
                    /// </summary>
                    /// <returns>コピーされた自分自身</returns>
                    public TighteningMotionScrewTightening GetCopy()
                    {
                        // MemberwiseClone copies every field, including the backing field of
                        // SimulationCorrectAmountEndRelativeZ. All of them are value types, so the
                        // copy is independent and keeps that unsaved value as well.
                        return (TighteningMotionScrewTightening)MemberwiseClone();
                    }

                    /// <summary>
                    /// 情報量項目クラスの文字列表現を返す。
                    /// </summary>
                    /// <param name="stringList">文字列情報を格納するList</param>
                    /// <param name="hierarchy">親の情報量項目クラスの階層深さ</param>
                    public void SerializeProperties(List<string> stringList, int hierarchy)
                    {
                        /// 階層に応じてインデントを深くして文字配置を調整する。
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        /// XMLに出力する要素：ドライバ回転セット値
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString((int)RotationSpeed), /// ドロップダウンリストのenumは整数で保存するルール
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.RotationSpeed));

                        /// XMLに出力する要素：ネジ締め　開始地点のZ座標オフセット
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString(StartRelativeZ),
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.StartRelativeZ));

                        /// XMLに出力する要素：ネジ締め　終了地点のZ座標オフセット
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString(EndRelativeZ),
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.EndRelativeZ));

                        /// XMLに出力する要素：ネジ締め　終了後　待ち時間
                        stringList.Add(FileUtility.CleateSaveFile1LineProject(indent,
                                                                               StringUtility.ToString(AfterScrewTighteningWaitTime),
                                                                               typeof(HierarchyProperties),
                                                                               HierarchyProperties.AfterScrewTighteningWaitTime));
                    }

                    /// <summary>
                    /// 情報量項目クラスの文字列表現を返す。
                    /// </summary>
                    /// <param name="stringList">文字列情報を格納するList</param>
                    /// <param name="hierarchy">親の情報量項目クラスの階層深さ</param>
                    public void DeserializeProperties(List<string> stringList, int hierarchy)
                    {
                        /// プロパティを展開するために、前のクラスで深くしたインデントを揃える。
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);

                        /// stringListは直列化したプロパティを示している。
                        /// 要素数分だけループする。
                        for (int i = 0; i < stringList.Count; i++)
                        {
                            /// 取得したタグにPropertyEnumの構成文字がなければ次の行へ進む。
                            string tagString = stringList[i];

                            /// 開始XMLタグ以外なら
                            if (!tagString.StartsWith(indent + "<") ||
                                tagString.StartsWith(indent + "</"))
                            {
                                // Only opening tags at this class's indent are handled, so the
                                // caller must pass the same hierarchy that SerializeProperties
                                // received when writing.
                                continue;
                            }

                            /// 開始XMLタグならenum要素にcastする
                            HierarchyProperties currentProperty =
                                (HierarchyProperties)
                                    Enum.Parse(typeof(HierarchyProperties),
                                               FileUtility.ExtractStartTagXML(tagString));

                            /// 各PropertyEnumの場合に分岐させてここで処理する。
                            switch (currentProperty)
                            {
                                /// ドライバ回転セット値
                                case HierarchyProperties.RotationSpeed:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // Reads the integer form that SerializeProperties
                                            // wrote from (int)RotationSpeed.
                                            RotationSpeed = Attribute.RotationSpeed.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // Reuses String0229, the same resource as the
                                            // BitFitting speed.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0229, ex));
                                        }
                                        break;
                                    }

                                /// ネジ締め　開始地点のZ座標オフセット
                                case HierarchyProperties.StartRelativeZ:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // StartRelativeZ is parsed from text and then passes
                                            // through the setter's Parse again before it is
                                            // stored.
                                            StartRelativeZ = Attribute.StartRelativeZ.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // String0232 names StartRelativeZ in the wrapped
                                            // message.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0232, ex));
                                        }
                                        break;
                                    }

                                /// ネジ締め　終了地点のZ座標オフセット
                                case HierarchyProperties.EndRelativeZ:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // Loads only the saved offset;
                                            // SimulationCorrectAmountEndRelativeZ keeps whatever
                                            // value the object already had.
                                            EndRelativeZ = Attribute.EndRelativeZ.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // String0233 names EndRelativeZ in the wrapped
                                            // message.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0233, ex));
                                        }
                                        break;
                                    }

                                /// ネジ締め　終了後　待ち時間
                                case HierarchyProperties.AfterScrewTighteningWaitTime:
                                    {
                                        try
                                        {
                                            /// インデントとタグを消し、中身を取得する。
                                            string propertyContent = FileUtility.GetElement1LineProject(tagString);
                                            // If the slice holds this element twice, the later
                                            // line overwrites the earlier value, since every
                                            // matching line is assigned in turn.
                                            AfterScrewTighteningWaitTime = Attribute.AfterScrewTighteningWaitTime.Parse(propertyContent);
                                        }
                                        catch (Exception ex)
                                        {
                                            // String0234 names this wait time in the wrapped
                                            // message.
                                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0234, ex));
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                }

                /// <summary>
                /// 締め付け動作のドライバ駆動動作情報量項目の属性クラス
                /// </summary>
                public partial class TighteningMotionDriving
                {
                    /// 操作要否
                    private bool m_Operate =
                        Attribute.Operate.DefaultValue;

                    /// 操作要否
                    public bool Operate
                    {
                        get { return m_Operate; }
                        // Operate is a bool sent through Attribute.Operate.Parse on every
                        // assignment; its initial value is that descriptor's DefaultValue.
                        set { m_Operate = Attribute.Operate.Parse(value); }
                    }

                    /// ドライバ回転セット値
                    private DriverRotationSpeed m_RotationSpeed =
                        Attribute.RotationSpeed.DefaultValue;

                    /// ドライバ回転セット値
                    public DriverRotationSpeed RotationSpeed
                    {
                        get { return m_RotationSpeed; }
                        // Uses TighteningMotionDriving's own Attribute.RotationSpeed, not the
                        // descriptor of the same name in the other classes.
                        set { m_RotationSpeed = Attribute.RotationSpeed.Parse(value); }
                    }

                    /// 作業終了Z座標
                    private double? m_EndRelativeZ =
                        Attribute.EndRelativeZ.DefaultValue;

                    /// 作業終了Z座標
                    public double? EndRelativeZ
                    {
                        get { return m_EndRelativeZ; }
                        // This EndRelativeZ is independent of
                        // TighteningMotionScrewTightening.EndRelativeZ, although both are nullable
                        // doubles stored through a descriptor.
                        set { m_EndRelativeZ = Attribute.EndRelativeZ.Parse(value); }
                    }

                    /// ドライバ駆動後　待ち時間
                    private double? m_AfterDrivingWaitTime =
                        Attribute.AfterDrivingWaitTime.DefaultValue;

                    /// ドライバ駆動後　待ち時間
                    public double? AfterDrivingWaitTime
                    {
                        get { return m_AfterDrivingWaitTime; }
                        // AfterDrivingWaitTime follows the same rule as the other wait times: a
                        // backing field, with Parse applied on each assignment.
                        set { m_AfterDrivingWaitTime = Attribute.AfterDrivingWaitTime.Parse(value); }
                    }

                    /// コンストラクタ
                    public TighteningMotionDriving()
                    {
                    }

                    /// <summary>
                    /// コピー作成。
                    /// </summary>
                    /// <returns>コピーされた自分自身</returns>
                    public TighteningMotionDriving GetCopy()
                    {
                        // MemberwiseClone copies the four fields declared above, all value types,
                        // so the copy shares none of them with the original.
                        return (TighteningMotionDriving)MemberwiseClone();
                    }
                }
                #endregion
            }
        }
    }
}
