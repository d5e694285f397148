/*
 * Keeps the editor's user preferences and reads and writes them as an XML file under the roaming
 * application data folder. Most preference properties are instance members backed by static
 * fields, so every Settings object shares those values, while the robot selection indices and the
 * track import setting belong to each object. The constructor resets the shared fields to the
 * Default values; XmlSerializer calls it before applying stored elements, so loading a file
 * overwrites the shared state and leaves defaults wherever an element is absent. Instance provides
 * one lazily created object, which LoadFromXmlFile replaces and SaveToXmlFile writes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Application = System.Windows.Forms.Application;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// XmlSerializer stores the public instance properties that have both get and set; the static
    /// members, including every Default value, are never written.
    /// </summary>
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Static, so XmlSerializer neither writes nor reads it; Program.Main assigns it from the
        /// assembly name at startup, and Dispensing is what remains when no name matches.
        /// </summary>
        public static SelGeneratorSpecification SelGeneratorSpecification = SelGeneratorSpecification.Dispensing;

        //--------------------------------------------------
        // 共通

        /// <summary>サポートするコントローラの数</summary>
        public static readonly int SupportedControllers = 7;

        /// <summary>シミュレーション状態でサポートするコントローラの数</summary>
        public static readonly int SimulationSupportedControllers = 3;

        /// <summary>シミュレーション状態をサポートするか</summary>
        public static readonly bool IsSupportSimulation = true;

        /// <summary>小数点以下の桁数 初期値</summary>
        public static readonly int DefaultDecimalDigits = 3;

        /// <summary>ピッキング可能範囲[ピクセル] 初期値</summary>
        public static readonly int DefaultPickRange = 5;
        /// <summary>原点と反対側のヅームアウト倍率 初期値</summary>
        public static readonly int DefaultPickDistance = 3;
        /// <summary>点のスナップ範囲[ピクセル] 初期値</summary>
        public static readonly int DefaultSnapRange = 10;

        /// <summary>通常線分描画色[色 ActionLine 初期値</summary>
        public static readonly Color DefualtActionNormalLineColor = Color.Black;
        /// <summary>吐出線分描画色 ActionLine 初期値</summary>
        public static readonly Color DefualtActionDispenseLineColor = Color.Blue;
        /// <summary>選択線分描画色 ActionLine 初期値</summary>
        public static readonly Color DefaultActionSelectLineColor = Color.LimeGreen;

        /// <summary>DXFの通常線分描画色 ActionLine 初期値</summary>
        public static readonly Color DefualtDxfActionNormalLineColor = Color.DarkGray;
        /// <summary>DXFの選択線分描画色 ActionLine 初期値</summary>
        public static readonly Color DefaultDxfActionSelectLineColor = Color.Orange;

        /// <summary>基準軌道線分描画色  ActionLine 初期値</summary>
        public static readonly Color DefaultReferenceActionLineColor = Color.Olive;

        /// <summary>線分描画の線の太さ[ピクセル ActionLine 初期値</summary>
        public static readonly float DefaultShapeLineWidth = 2.0F;

        /// <summary>編集用補助線の色 初期値</summary>
        public static readonly Color DefaultEditLineColor = Color.Violet;

        /// <summary>編集用補助線の太さ 初期値</summary>
        public static readonly float DefaultEditLineWidth = 2.0F;

        /// <summary>アーク描画の線の色  ArchLine 初期値</summary>
        public static readonly Color DefaultArchLineColor = Color.DarkGray;
        /// <summary>アーク描画の線の太さ[ピクセル ArchLine 初期値</summary>
        public static readonly float DefaultArchLineWidth = 1.0F;

        /// <summary>接続点描画の線の色 初期値</summary>
        public static readonly Color DefaultConnectPointColor = Color.YellowGreen;

        /// <summary>点の描画サイズ[ピクセル 初期値</summary>
        public static readonly float DefaultPointSize = 6.0F;

        /// <summary>描画品質初期値</summary>
        public static readonly uint DefaultRenderingQualityLevel = 1;

        /// <summary>頂点描画初期値</summary>
        public static readonly bool DefaultEnableDrawVertex = true;

        /// <summary>描画基準軌道初期値</summary>
        public static readonly bool DefaultEnableDrawReferenceVertex = true;

        /// <summary>描画DXF初期値</summary>
        public static readonly bool DefaultEnableDrawDxfVertex = true;

        /// <summary>DXF、のZ軸のインポートの初期値</summary>
        public static readonly bool DefaultEnableImportDxfZ = false;

        /// <summary>DXFインポート時に削除の初期値</summary>
        public static readonly bool DefaultEnableRemoveImportedDxf = false;

        /// <summary>基準点を表示するかどうか</summary>
        public static readonly bool DefaultEnableDrawCenterPoint = false;

        /// <summary>DXF From SPLINE 分割数</summary>
        public static readonly double DefaultDxfSplineInterpolationInterval = 1.0;

        /// <summary>ソフトリミットを超えて移動する場合に禁止にするかどうか</summary>
        public static readonly bool DefaultEnableSoftLimitCoax = false;

        /// <summary>軌道入力設定の簡易アーク変換 true:する false:しない</summary>
        public static readonly bool DefaultEnableSimpleArchConversion = false;

        /// <summary>設定</summary>
        private TrackDataImportSetting m_trackDataImportSetting;

        /// <summary>1軸　または　2軸(XY)</summary>
        private int m_robotNumAxisSelectedIndexLast;
        /// <summary>ロボット稼動範囲　1軸　または　2軸(XY)</summary>
        private int m_robotStrokeXYSelectedIndexLast;
        /// <summary>ロボット稼動範囲　Z軸</summary>
        private int m_robotStrokeZSelectedIndexLast;
        /// <summary>ロボット稼動範囲　R軸</summary>
        private int m_robotStrokeRSelectedIndexLast;
        /// <summary>吐出モード Set+Reset,Set Only,Reset Only</summary>
        private int m_dispenserModeSelectedIndexLast;

        /// <summary>小数点以下の桁数</summary>
        private static int m_decimalDigits;

        /// <summary>ピッキング可能範囲[ピクセル]</summary>
        private static int m_pickRange;
        /// <summary>原点と反対側のヅームアウト倍率</summary>
        private static int m_pickDistance;
        /// <summary>点のスナップ範囲[ピクセル]</summary>
        private static int m_snapRange;

        /// <summary>通常線分描画色[色</summary>
        private static Color m_actionNormalLineColor;
        /// <summary>吐出線分描画色</summary>
        private static Color m_actionDispenseLineColor;
        /// <summary>選択線分描画色</summary>
        private static Color m_actionSelectLineColor;

        /// <summary>DXFの通常線分描画色[色</summary>
        private static Color m_dxfActionNormalLineColor;
        /// <summary>DXFの選択線分描画色</summary>
        private static Color m_dxfActionSelectLineColor;

        /// <summary>基準軌道描画色</summary>
        private static Color m_referenceActionLineColor;

        /// <summary>線分描画の線の太さ[ピクセル</summary>
        private static float m_shapeLineWidth;

        /// <summary>編集用補助線の色</summary>
        private static Color m_editLineColor;
        /// <summary>編集用補助線の太さ</summary>
        private static float m_editLineWidth;
        /// <summary>アーク描画の線の色</summary>
        private static Color m_archLineColor;
        /// <summary>アーク描画の線の太さ[ピクセル</summary>
        private static float m_archLineWidth;

        /// <summary>接続点描画の線の色</summary>
        private static Color m_connectPointColor;

        /// <summary>点の描画サイズ[ピクセル]</summary>
        private static float m_pointSize;

        /// <summary>頂点描画有効</summary>
        private static bool m_enableDrawVertex;

        /// <summary>描画基準軌道有効</summary>
        private static bool m_enableDrawReferenceVertex;

        /// <summary>描画DXF</summary>
        private static bool m_enableDrawDxfVertex;

        /// <summary>描画品質</summary>
        private static uint m_renderingQualityLevel;

        /// <summary>
        /// Dxfインポート時に2Dまたは3Dでインポートする場合、v成分を含めてインポートするかどうか
        /// </summary>
        private static bool m_enableImportDxfZ;

        /// <summary>DXFインポート時には正しく表現できないため</summary>
        private static bool m_enableRemoveImportedDxf;

        /// <summary>true:表示する false:表示しない</summary>
        private static bool m_enableDrawCenterPoint;

        /// <summary> DXF Curve Interpolation [mm] spline At Angle に利用</summary>
        private static double m_splineInterpolationInterval;

        /// <summary>true:制限する false:制限しない</summary>
        private static bool m_enableSoftLimitCoax;

        /// <summary>true:する false:しない</summary>
        private static bool m_enableSimpleArchConversion;

        /// <summary>調整サイクル時間</summary>
        private static int m_adjustmentCycleTime;

        /// <summary>
        /// Holds the object Instance returns; being static, it is outside any serialized content.
        /// </summary>
        [NonSerialized]
        private static Settings _instance;

        /// <summary>
        /// 実行ファイルのバージョン 
        /// </summary>
        public string Version 
        {
            // Reads the file version of the executing assembly on every call, so a saved file
            // records the version that wrote it.
            get 
            {
                return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            }
            // The empty setter is there because XmlSerializer only stores properties that are both
            // readable and writable; a Version read back from a file is discarded, and the getter
            // still reports the running assembly.
            set
            {}
        }

        /// <summary>1軸　または　2軸(XY)</summary>
        public int RobotNumAxisSelectedIndexLast
        {
            // The selection indices are per-object fields, unlike the shared static fields behind
            // the properties further down, so their values come from whichever object Instance
            // currently holds.
            get { return m_robotNumAxisSelectedIndexLast; }
            set { m_robotNumAxisSelectedIndexLast = value; }
        }
        /// <summary>ロボット稼動範囲　1軸　または　2軸(XY)</summary>
        public int RobotStrokeXYSelectedIndexLast
        {
            get { return m_robotStrokeXYSelectedIndexLast; }
            set { m_robotStrokeXYSelectedIndexLast = value; }
        }
        /// <summary>ロボット稼動範囲　Z軸</summary>
        public int RobotStrokeZSelectedIndexLast
        {
            get { return m_robotStrokeZSelectedIndexLast; }
            set { m_robotStrokeZSelectedIndexLast = value; }
        }
        /// <summary>ロボット稼動範囲　R軸</summary>
        public int RobotStrokeRSelectedIndexLast
        {
            get { return m_robotStrokeRSelectedIndexLast; }
            set { m_robotStrokeRSelectedIndexLast = value; }
        }
        /// <summary>吐出モード Set+Reset,Set Only,Reset Only</summary>
        public int DispenserModeSelectedIndexLast
        {
            get { return m_dispenserModeSelectedIndexLast; }
            set { m_dispenserModeSelectedIndexLast = value; }
        }

        /// <summary>小数点以下の桁数               DrawingDesign 初期値</summary>
        public int DecimalDigits
        {
            // From here on, each property reads and writes a static field, so setting it through
            // any Settings object changes the value seen through all of them.
            get { return m_decimalDigits; }
            set { m_decimalDigits = value; }
        }

        /// <summary>ピッキング可能範囲[ピクセル]    画面描画 初期値</summary>
        public int PickRange
        {
            // Like every setter in this class it stores the value as given, with no range check,
            // so limits on these pixel values are left to the code that reads them.
            get { return m_pickRange; }
            set { m_pickRange = value; }
        }
        /// <summary>原点と反対側のヅームアウト倍率  画面描画 初期値</summary>
        public int PickDistance
        {
            get { return m_pickDistance; }
            set { m_pickDistance = value; }
        }
        /// <summary>点のスナップ範囲[ピクセル]      画面描画 最近点取得範囲 初期値</summary>
        public int SnapRange
        {
            get { return m_snapRange; }
            set { m_snapRange = value; }
        }

        /// <summary>通常線分描画色[色               ActionLine 初期値</summary>
        [XmlIgnore]
        public Color ActionNormalLineColor
        {
            get { return m_actionNormalLineColor; }
            set { m_actionNormalLineColor = value; }
        }
        /// <summary>
        /// Color is hidden from XmlSerializer by XmlIgnore, and this string property carries it
        /// instead under the element name ActionNormalLineColor; EditorBrowsable Never keeps it out
        /// of IntelliSense listings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ActionNormalLineColor")]
        public string ActionNormalLineColorText
        {
            get
            {
                // ToHtml gives a name for known colors, such as Black for the default, and #RRGGBB
                // for others, so the alpha channel is not stored.
                return ColorTranslator.ToHtml(ActionNormalLineColor);
            }
            set
            {
                // FromHtml accepts both forms written above; an empty string yields Color.Empty,
                // and a string it cannot parse throws, which aborts deserialization.
                ActionNormalLineColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>吐出線分描画色                   ActionLine 初期値</summary>
        [XmlIgnore]
        public Color ActionDispenseLineColor
        {
            get { return m_actionDispenseLineColor; }
            set { m_actionDispenseLineColor = value; }
        }
        /// <summary>
        /// Same string-for-Color pattern as above; changing an XmlElement name makes older files'
        /// values for that color be ignored, so the constructor default stays in effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ActionDispenseLineColor")]
        public string ActionDispenseLineColorText
        {
            get
            {
                return ColorTranslator.ToHtml(ActionDispenseLineColor);
            }
            set
            {
                ActionDispenseLineColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>選択線分描画色                   ActionLine 初期値</summary>
        [XmlIgnore]
        public Color ActionSelectLineColor
        {
            get { return m_actionSelectLineColor; }
            set { m_actionSelectLineColor = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ActionSelectLineColor")]
        public string ActionSelectLineColorText
        {
            get
            {
                return ColorTranslator.ToHtml(ActionSelectLineColor);
            }
            set
            {
                ActionSelectLineColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>DXFの通常線分描画色              DXFからの動作生成 初期値</summary>
        [XmlIgnore]
        public Color DxfActionNormalLineColor
        {
            get { return m_dxfActionNormalLineColor; }
            set { m_dxfActionNormalLineColor = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("DxfActionNormalLineColor")]
        public string DxfActionNormalLineColorText
        {
            get
            {
                return ColorTranslator.ToHtml(DxfActionNormalLineColor);
            }
            set
            {
                DxfActionNormalLineColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>DXFの選択線分描画色               DXFからの動作生成 初期値</summary>
        [XmlIgnore]
        public Color DxfActionSelectLineColor
        {
            get { return m_dxfActionSelectLineColor; }
            set { m_dxfActionSelectLineColor = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("DxfActionSelectLineColor")]
        public string DxfActionSelectLineColorText
        {
            get
            {
                return ColorTranslator.ToHtml(DxfActionSelectLineColor);
            }
            set
            {
                DxfActionSelectLineColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>基準軌道線分描画色                画面描画 初期値</summary>
        [XmlIgnore]
        public Color ReferenceActionLineColor
        {
            get { return m_referenceActionLineColor; }
            set { m_referenceActionLineColor = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ReferenceActionLineColor")]
        public string ReferenceActionLineColorText
        {
            get
            {
                return ColorTranslator.ToHtml(ReferenceActionLineColor);
            }
            set
            {
                ReferenceActionLineColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>線分描画の線の太さ[ピクセル        画面描画 初期値</summary>
        public float ShapeLineWidth
        {
            // Float, int and bool properties such as this one need no companion, since
            // XmlSerializer writes them directly.
            get { return m_shapeLineWidth; }
            set { m_shapeLineWidth = value; }
        }

        /// <summary>編集用補助線の色                  画面描画 初期値</summary>
        [XmlIgnore]
        public Color EditLineColor
        {
            get { return m_editLineColor; }
            set { m_editLineColor = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("EditLineColor")]
        public string EditLineColorText
        {
            get
            {
                return ColorTranslator.ToHtml(EditLineColor);
            }
            set
            {
                EditLineColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>編集用補助線の太さ                画面描画 初期値</summary>
        public float EditLineWidth
        {
            get { return m_editLineWidth; }
            set { m_editLineWidth = value; }
        }

        /// <summary>アーク描画の線の色                画面描画 初期値</summary>
        [XmlIgnore]
        public Color ArchLineColor
        {
            get { return m_archLineColor; }
            set { m_archLineColor = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ArchLineColor")]
        public string ArchLineColorText
        {
            get
            {
                return ColorTranslator.ToHtml(ArchLineColor);
            }
            set
            {
                ArchLineColor = ColorTranslator.FromHtml(value);
            }
        }
        /// <summary>アーク描画の線の太さ[ピクセル      画面描画 初期値</summary>
        public float ArchLineWidth
        {
            get { return m_archLineWidth; }
            set { m_archLineWidth = value; }
        }
 
        /// <summary>接続点描画の線の色                画面描画 初期値</summary>
        [XmlIgnore]
        public Color ConnectPointColor
        {
            get { return m_connectPointColor; }
            set { m_connectPointColor = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ConnectPointColor")]
        public string ConnectPointColorText
        {
            get
            {
                return ColorTranslator.ToHtml(ConnectPointColor);
            }
            set
            {
                ConnectPointColor = ColorTranslator.FromHtml(value);
            }
        }
        /// <summary>点の描画サイズ[ピクセル]           画面描画 初期値</summary>
        public float PointSize
        {
            get { return m_pointSize; }
            set { m_pointSize = value; }
        }

        /// <summary>頂点描画有効</summary>
        public bool EnableDrawVertex
        {
            get { return m_enableDrawVertex; }
            set { m_enableDrawVertex = value; }
        }

        /// <summary>描画基準軌道有効</summary>
        public bool EnableDrawReferenceVertex
        {
            get { return m_enableDrawReferenceVertex; }
            set { m_enableDrawReferenceVertex = value; }
        }

        /// <summary>描画DXF</summary>
        public bool EnableDrawDxfVertex
        {
            get { return m_enableDrawDxfVertex; }
            set { m_enableDrawDxfVertex = value; }
        }

        /// <summary>描画品質                          画面描画 初期値</summary>
        public uint RenderingQualityLevel
        {
            get { return m_renderingQualityLevel; }
            set { m_renderingQualityLevel = value; }
        }

        /// <summary>
        /// Per-object like the selection indices; when the file contains this element, the object
        /// XmlSerializer builds from it replaces the one the constructor created.
        /// </summary>
        public TrackDataImportSetting TrackDataImportSetting
        {
            get { return m_trackDataImportSetting; }
            set { m_trackDataImportSetting = value; }
        }
        /// <summary>
        /// Dxfインポート時に2Dまたは3Dでインポートする場合、v成分を含めてインポートするかどうか
        /// </summary>
        public bool EnableImportDxfZ
        {
            get { return m_enableImportDxfZ; }
            set { m_enableImportDxfZ = value; }
        }

        /// <summary>DXFインポート時に削除              DXFインポート時には正しく表現できないため</summary>
        public bool EnableRemoveImportedDxf
        {
            get { return m_enableRemoveImportedDxf; }
            set { m_enableRemoveImportedDxf = value; }
        }

        /// <summary>基準点描画                         true:表示する false:表示しない</summary>
        public bool EnableRenderCenterPoint
        {
            get { return m_enableDrawCenterPoint; }
            set { m_enableDrawCenterPoint = value; }
        }

        /// <summary>DXF Curve Interpolation [mm]       spline At Angle に利用</summary>
        public double SplineInterpolationInterval
        {
            // The value is kept as given, so for example 0 or a negative interval read from a file
            // is stored unchanged.
            get { return m_splineInterpolationInterval; }
            set { m_splineInterpolationInterval = value; }
        }

        /// <summary>true:制限する                     ソフトリミットを超えて移動する場合に禁止にするかどうか</summary>
        public bool EnableSoftLimitCoax
        {
            get { return m_enableSoftLimitCoax; }
            set { m_enableSoftLimitCoax = value; }
        }

        /// <summary>true:する                         軌道入力設定の簡易アーク変換</summary>
        public bool EnableSimpleArchConversion
        {
            get { return m_enableSimpleArchConversion; }
            set { m_enableSimpleArchConversion = value; }
        }

        /// <summary>調整サイクル時間</summary>
        public int AdjustmentCycleTime
        {
            // Its default, 100, is set directly in the constructor rather than from a Default
            // constant.
            get { return m_adjustmentCycleTime; }
            set { m_adjustmentCycleTime = value; }
        }

        /// <summary>
        /// Runs for every new Settings, including the one XmlSerializer creates before applying
        /// stored elements, so it resets the shared static fields to their defaults each time;
        /// constructing a Settings anywhere therefore discards the current display preferences held
        /// in them.
        /// </summary>
        public Settings()
        {
            m_robotNumAxisSelectedIndexLast = 0;
            m_robotStrokeXYSelectedIndexLast = 0;
            m_robotStrokeZSelectedIndexLast = 0;
            m_robotStrokeRSelectedIndexLast = 0;
            m_dispenserModeSelectedIndexLast = 0;

            m_decimalDigits = DefaultDecimalDigits;

            m_pickRange = DefaultPickRange;
            m_pickDistance = DefaultPickDistance;
            m_snapRange = DefaultSnapRange;

            m_actionNormalLineColor = DefualtActionNormalLineColor;
            m_actionDispenseLineColor = DefualtActionDispenseLineColor;
            m_actionSelectLineColor = DefaultActionSelectLineColor;

            m_dxfActionNormalLineColor = DefualtDxfActionNormalLineColor;
            m_dxfActionSelectLineColor = DefaultDxfActionSelectLineColor;

            m_referenceActionLineColor = DefaultReferenceActionLineColor;
            m_shapeLineWidth = DefaultShapeLineWidth;

            m_editLineColor = DefaultEditLineColor;
            m_editLineWidth = DefaultEditLineWidth;

            m_archLineColor = DefaultArchLineColor;
            m_archLineWidth = DefaultArchLineWidth;

            m_connectPointColor = DefaultConnectPointColor;
            m_pointSize = DefaultPointSize;

            m_enableDrawVertex = DefaultEnableDrawVertex;
            m_enableDrawReferenceVertex = DefaultEnableDrawReferenceVertex;
            m_enableDrawDxfVertex = DefaultEnableDrawDxfVertex;

            m_renderingQualityLevel = DefaultRenderingQualityLevel;

            // A fresh TrackDataImportSetting for each object, so two Settings objects never share
            // one through the constructor.
            m_trackDataImportSetting = new TrackDataImportSetting();

            m_enableImportDxfZ = DefaultEnableImportDxfZ;

            m_enableRemoveImportedDxf = DefaultEnableRemoveImportedDxf;

            m_enableDrawCenterPoint = DefaultEnableDrawCenterPoint;
            m_splineInterpolationInterval = DefaultDxfSplineInterpolationInterval;

            m_enableSoftLimitCoax = DefaultEnableSoftLimitCoax;

            m_enableSimpleArchConversion = DefaultEnableSimpleArchConversion;

            m_adjustmentCycleTime = 100;

        }

        [XmlIgnore]
        public static Settings Instance
        {
            get
            {
                // The first read with nothing set or loaded builds a Settings with default values.
                if (_instance == null)
                {
                    _instance = new Settings();
                }
                return _instance;
            }
            set
            {
                // Assigning null makes the next read build a new Settings, whose constructor
                // resets the shared static fields to defaults.
                _instance = value;
            }
        }

        /// <summary>
        /// Replaces Instance with the object read from the settings file, or returns without change
        /// when the file does not exist.
        /// </summary>
        public static void LoadFromXmlFile()
        {
            // For company C and product P this is %AppData%\C\P\P.config, the same file
            // SaveToXmlFile writes.
            string file = GetSettingPath();

            if (!File.Exists(file))
            {
                return;
            }

            // The UTF-8 encoding without a byte order mark matches what SaveToXmlFile writes.
            using (var sw = new StreamReader(
                file,
                new UTF8Encoding(false)))
            {
                var serializer = new XmlSerializer(typeof(Settings));
                // Deserialize builds a Settings through the parameterless constructor and then
                // sets each property found in the file, writing the shared static fields as it
                // goes; malformed content throws InvalidOperationException out of this method
                // after some of those fields may already have changed.
                Object obj = serializer.Deserialize(sw);

                sw.Close();

                // By this point the static-backed values are already in effect; this assignment
                // adds the per-object ones, the selection indices and TrackDataImportSetting.
                Instance = (Settings)obj;
            }
        }

        /// <summary>
        /// Writes Instance to the settings file, creating the folder first and overwriting any
        /// existing file.
        /// </summary>
        public static void SaveToXmlFile()
        {
            string dir = GetSettingDirectory();
            // CreateDirectory makes every missing folder in the path and does nothing if it
            // already exists; without it the StreamWriter would throw DirectoryNotFoundException
            // on the first save.
            Directory.CreateDirectory(dir);

            // dir ends with a backslash, so this concatenation gives the same path as
            // GetSettingPath; the false argument truncates an existing file instead of appending.
            using (var sw = new StreamWriter(
                dir + Application.ProductName + ".config",
                false,
                new UTF8Encoding(false)))
            {
                var serializer = new XmlSerializer(typeof(Settings));
                // Reading Instance here creates a default object if none exists, so saving before
                // any load writes the defaults along with the current Version.
                serializer.Serialize(sw, Instance);
                sw.Close();
            }
        }

        private static string GetSettingDirectory()
        {
            // The second argument is relative, so Path.Combine appends it to the AppData folder
            // and keeps the trailing backslash that SaveToXmlFile relies on.
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                System.Windows.Forms.Application.CompanyName + "\\" +
                System.Windows.Forms.Application.ProductName + "\\"
                );
        }

        private static string GetSettingPath()
        {
            // Must stay in step with GetSettingDirectory plus the file name used in SaveToXmlFile,
            // or saving and loading would use different files.
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                System.Windows.Forms.Application.CompanyName + "\\" +
                System.Windows.Forms.Application.ProductName + "\\" +
                System.Windows.Forms.Application.ProductName + ".config"
                );
        }
    }
}
