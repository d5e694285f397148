/*
 * Declares the state of the project property dialog, a Windows Forms Form whose class is split
 * across partial files: spacing constants, remembered tab page indexes, pre-edit backup
 * collections, arrays that group related controls, and the controls themselves. The static
 * nullable indexes belong to the type, not to one dialog, so a value stored while one instance is
 * open is still there when the next instance is built; null means nothing has been stored yet.
 * Each backup collection starts as null, and its type decides whether entries are looked up by an
 * int key or kept in list order. The control fields are laid out under a top-level tab control,
 * with nested tab controls for soldering, screw tightening, simulation and dispensing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// プロジェクトプロパティダイアログクラス
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1806:DoNotIgnoreMethodResults", MessageId = "BranoFen.Windows.SelGenerator.Form.ProjectPropertyForm.set_TextAlign(System.Int32)")]
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        #region 定数

        /// <summary>
        /// コントロール間の水平方向のスペース
        /// </summary>
        private const int HorizontalSpace = 10;
        
        /// <summary>
        /// コントロール間の垂直方向のスペース
        /// </summary>
        private const int VerticalSpace = 10;

        #endregion

        #region 静的フィールド

        /// <summary>
        /// 前回プロジェクトプロパティダイアログを開いた時のタブページインデックスを記憶するための静的フィールド
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControl = null;

        /// <summary>
        /// Remembered page index for the soldering tab control, kept apart from the top-level index
        /// so that each nested tab control has its own slot. Being static, it is shared by every
        /// instance of the form, and it stays null until something assigns it.
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControlSoldering = null;
        /// <summary>
        /// Remembered page index for the screw tightening tab control; like the other static
        /// indexes it lives for the life of the application domain, not the life of one dialog, and
        /// null marks that no index has been stored.
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControlScrewTightening = null;
        /// <summary>
        /// Remembered page index for the simulation tab control, whose pages are the parameter page
        /// and the track data page declared further down; as an int? it can also hold -1, which
        /// TabControl.SelectedIndex returns when no page is selected.
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControlSimulation = null;
        /// <summary>
        /// Remembered page index for the dispensing tab control, whose pages are the common, point
        /// dispensing and line dispensing pages declared further down; null until a value is
        /// stored.
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControlDispensing = null;

        
        #endregion

        #region フィールド
        
        /// <summary>
        /// 保持しているプロジェクト
        /// </summary>
        private Project m_project = null;
        
        /// <summary>
        /// ポイント半田付けプログラム情報リスト(編集前バックアップ)
        /// </summary>
        private SortedDictionary<int, SolderingSpecification.ProgramInfo> m_pointSolderingProgramInfoListCopy = null;
        
        /// <summary>
        /// ライン半田付けプログラム情報リスト(編集前バックアップ)
        /// </summary>
        private SortedDictionary<int, SolderingSpecification.ProgramInfo> m_lineSolderingProgramInfoListCopy = null;

        /// <summary>
        /// ポイント塗布パタン情報リスト(編集前バックアップ)
        /// </summary>
        private SortedDictionary<int, DispensingSpecification.PatternInfo> m_pointDispensingPatternInfoListCopy = null;

        /// <summary>
        /// ライン塗布パターン情報リスト(編集前バックアップ)
        /// </summary>
        private SortedDictionary<int, DispensingSpecification.PatternInfo> m_lineDispensingPatternInfoListCopy = null;

        /// <summary>
        /// 清掃情報リスト(編集前バックアップ)
        /// </summary>
        private List<SolderingSpecification.CleaningInfo> m_cleaningInfoListCopy = null;
        
        /// <summary>
        /// エラー監視情報リスト(編集前バックアップ)
        /// </summary>
        private Dictionary<int, SolderingSpecification.ErrorMonitoringInfo> m_errorMonitoringInfoListCopy = null;

        /// <summary>
        /// 半田付けコモン_プログラム選択信号_ポート番号
        /// </summary>
        private NumericTextBox[] m_numericTextBoxesSolderingCommonProgramSelectionSignalPortNumber;


        /// <summary>
        /// 半田付けユニットエラー時のプログラム終了/再開タイプ
        /// </summary>
        private RadioButton[] m_ProgramEndResumeTypeForSolderingUnitError;

        /// <summary>
        /// フィーダー情報リスト(編集前バックアップ)
        /// </summary>
        private List<BranoFen.Windows.SelGenerator.ScrewTighteningSpecification.FeederInfo> m_feederInfoListCopy = null;
        
        /// <summary>
        /// 廃棄ネジ箇所情報リスト(編集前バックアップ)
        /// </summary>
        private List<BranoFen.Windows.SelGenerator.ScrewTighteningSpecification.DiscardScrewInfo> m_discardScrewInfoListCopy = null;
        
        /// <summary>
        /// 締付条件情報リスト(編集前バックアップ)
        /// </summary>
        private List<BranoFen.Windows.SelGenerator.ScrewTighteningSpecification.ConditionInfo> m_conditionInfoListCopy = null;
        
        /// <summary>
        /// ドライバ起動信号タイプ
        /// </summary>
        private RadioButton[] m_DriverStartSignalType;

        /// <summary>
        /// トルクアップ解除信号リセットタイプ
        /// </summary>
        private RadioButton[] m_TorqueupSignalResetType;

        /// <summary>
        /// 【追跡データ】表示タイプ
        /// </summary>
        private RadioButton[] m_TrackDataDispType;

        #endregion

        #region コントロール

        /// <summary>
        /// Component container of the kind the Windows Forms pattern uses to hold non-visual
        /// components, such as tool tips, so they can be disposed together with the form; as a
        /// field it is null until it is assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level tab control. Tab pages tabPage1 to tabPage5, tabPage7, tabPage8 and the
        /// soldering, screw tightening, simulation and dispensing pages are declared as separate
        /// fields, and nothing in this declaration list ties a field to its page order.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        /// <summary>
        /// Numbered tab pages; the number in a field name says nothing about a page's position in
        /// the tab control or what it contains, so check where each page is added before relying on
        /// it.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// Dispensing tab page; by its name it is the page that hosts tabControlDispensing, which
        /// in turn holds the common, point and line dispensing pages.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageDispensing;
        /// <summary>
        /// Dialog buttons. Their role in closing the dialog is set wherever the form's
        /// AcceptButton, CancelButton or DialogResult values are assigned, not by this declaration.
        /// </summary>
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// The home-back check boxes form a four-by-four grid, one row per stage (1st to 4th) and
        /// one column per axis X, Y, Z and R, with a label for each row; sixteen check boxes and
        /// four labels in all, listed here from the 4th stage down to the 1st.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxHomeBack4thR;
        private System.Windows.Forms.CheckBox checkBoxHomeBack4thZ;
        private System.Windows.Forms.CheckBox checkBoxHomeBack4thY;
        private System.Windows.Forms.Label labelHomeBack4th;
        private System.Windows.Forms.CheckBox checkBoxHomeBack4thX;
        /// <summary>
        /// Third home-back stage row: one check box per axis plus its row label, matching the shape
        /// of the other three rows.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxHomeBack3rdR;
        private System.Windows.Forms.CheckBox checkBoxHomeBack3rdZ;
        private System.Windows.Forms.CheckBox checkBoxHomeBack3rdY;
        private System.Windows.Forms.Label labelHomeBack3rd;
        private System.Windows.Forms.CheckBox checkBoxHomeBack3rdX;
        /// <summary>
        /// Second home-back stage row, same four-axis shape as the others.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxHomeBack2ndR;
        private System.Windows.Forms.CheckBox checkBoxHomeBack2ndZ;
        private System.Windows.Forms.CheckBox checkBoxHomeBack2ndY;
        private System.Windows.Forms.Label labelHomeBack2nd;
        private System.Windows.Forms.CheckBox checkBoxHomeBack2ndX;
        /// <summary>
        /// First home-back stage row; the grid these rows sit in is tableLayoutPanelHomeBack.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxHomeBack1stR;
        private System.Windows.Forms.CheckBox checkBoxHomeBack1stZ;
        private System.Windows.Forms.CheckBox checkBoxHomeBack1stY;
        private System.Windows.Forms.Label labelHomeBack1st;
        private System.Windows.Forms.CheckBox checkBoxHomeBack1stX;
        /// <summary>
        /// Arch movement type choices. With radioButtonArchTypeInterpolateMove there are three arch
        /// type radio buttons, and Windows Forms makes radio buttons exclusive only within the same
        /// parent container, so they must share one parent for exactly one of them to be checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonArchTypeAbsolute;
        private System.Windows.Forms.RadioButton radioButtonArchTypeRelative;
        /// <summary>
        /// Cycle count group: a choice between a fixed count (radioButtonCycleCount with
        /// numericTextBoxCycleCount) and an endless cycle (radioButtonCycleInfinity). Because radio
        /// buttons group by parent container, keeping this pair inside its own group box stops it
        /// from clearing the cycle trigger pair.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCycleCount;
        private System.Windows.Forms.RadioButton radioButtonCycleCount;
        private System.Windows.Forms.RadioButton radioButtonCycleInfinity;
        /// <summary>
        /// Cycle trigger group: a choice between no trigger and a trigger, with a combo box and a
        /// trigger port text box (numericTextBoxCycleTriggerPort) as the trigger's settings; the
        /// group box keeps this radio pair apart from the cycle count pair.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCycleTrigger;
        /// <summary>
        /// Combo box for the cycle trigger; what its items are, and whether the selection is an
        /// index or text, is decided wherever its Items are filled and read.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCycleTrigger;
        private System.Windows.Forms.RadioButton radioButtonCycleTrigger;
        private System.Windows.Forms.RadioButton radioButtonCycleNoTrigger;
        /// <summary>
        /// Another numbered tab page; its content is shown by the controls added to it, not by its
        /// name.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Z-axis coordinate direction choice, two radio buttons in their own group box so they are
        /// exclusive only with each other.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCoordinateSystemZ;
        private System.Windows.Forms.RadioButton radioButtonZAxisLowerToUpper;
        private System.Windows.Forms.RadioButton radioButtonZAxisUppderToLower;
        /// <summary>
        /// XY coordinate system choice: eight radio buttons, radioButtonCoordXY1 to
        /// radioButtonCoordXY8, each paired by number with a picture box pictureBoxCoordXY1 to
        /// pictureBoxCoordXY8. Keeping the numbers aligned matters, since a radio button and
        /// picture box with different numbers would present one orientation with another's image.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCoordinateSystemXY;
        private System.Windows.Forms.PictureBox pictureBoxCoordXY8;
        private System.Windows.Forms.PictureBox pictureBoxCoordXY7;
        private System.Windows.Forms.PictureBox pictureBoxCoordXY6;
        private System.Windows.Forms.PictureBox pictureBoxCoordXY5;
        /// <summary>
        /// Radio buttons 5 to 8 of the XY coordinate choice; they share the group box with buttons
        /// 1 to 4, which is what makes all eight mutually exclusive.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonCoordXY5;
        private System.Windows.Forms.RadioButton radioButtonCoordXY6;
        private System.Windows.Forms.RadioButton radioButtonCoordXY7;
        private System.Windows.Forms.RadioButton radioButtonCoordXY8;
        /// <summary>
        /// Picture boxes 1 to 4 of the XY coordinate choice, matched by number to the radio buttons
        /// declared next to them.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxCoordXY4;
        private System.Windows.Forms.PictureBox pictureBoxCoordXY3;
        private System.Windows.Forms.PictureBox pictureBoxCoordXY2;
        private System.Windows.Forms.PictureBox pictureBoxCoordXY1;
        private System.Windows.Forms.RadioButton radioButtonCoordXY4;
        private System.Windows.Forms.RadioButton radioButtonCoordXY3;
        private System.Windows.Forms.RadioButton radioButtonCoordXY2;
        private System.Windows.Forms.RadioButton radioButtonCoordXY1;
        /// <summary>
        /// Dispenser interface group; its settings are the command and response text boxes laid out
        /// in tableLayoutPanelDispenserIf.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxDispenserIf;
        /// <summary>
        /// Third arch type choice, declared apart from the absolute and relative radio buttons; it
        /// is exclusive with them only if it sits in the same parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonArchTypeInterpolateMove;
        /// <summary>
        /// Soft limit table: one column label per axis (X, Y, Z, R) and two rows, minus and plus,
        /// each with one NumericTextBox per axis, giving eight limit fields. A minus field and a
        /// plus field of the same axis together bound that axis.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSoftLimit;
        private System.Windows.Forms.Label labelSoftLimitR;
        private System.Windows.Forms.Label labelSoftLimitZ;
        private System.Windows.Forms.Label labelSoftLimitY;
        private System.Windows.Forms.Label labelSoftLimitX;
        /// <summary>
        /// Minus-side soft limit fields for R, Z, Y and X; each one pairs with the plus-side field
        /// of the same axis declared a few lines below.
        /// </summary>
        private NumericTextBox numericTextBoxSoftLimitMinusR;
        private NumericTextBox numericTextBoxSoftLimitMinusZ;
        private NumericTextBox numericTextBoxSoftLimitMinusY;
        private NumericTextBox numericTextBoxSoftLimitMinusX;
        private System.Windows.Forms.Label labelSoftLimitMinus;
        private System.Windows.Forms.Label labelSoftLimitPlus;
        /// <summary>
        /// Plus-side soft limit fields for X, Y, Z and R, listed in axis order, unlike the minus
        /// side which runs R to X; declaration order has no effect on layout or behavior.
        /// </summary>
        private NumericTextBox numericTextBoxSoftLimitPlusX;
        private NumericTextBox numericTextBoxSoftLimitPlusY;
        private NumericTextBox numericTextBoxSoftLimitPlusZ;
        private NumericTextBox numericTextBoxSoftLimitPlusR;
        /// <summary>
        /// Table that arranges the sixteen home-back check boxes and their four stage labels.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHomeBack;
        /// <summary>
        /// Layout for the cycle count field and its label; the count field only applies while the
        /// fixed-count radio button is the chosen option.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCycleCount;
        private System.Windows.Forms.Label labelCycleCount;
        /// <summary>
        /// Layout for the cycle trigger port field and its label, inside the cycle trigger group.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCycleTrigger;
        private System.Windows.Forms.Label labelCycleTriggerPort;
        private NumericTextBox numericTextBoxCycleTriggerPort;
        private NumericTextBox numericTextBoxCycleCount;
        /// <summary>
        /// Arch settings table: start trigger, top, end trigger, velocity, acceleration and
        /// deceleration, each a NumericTextBox with a name label. Start trigger, top, end trigger,
        /// velocity and acceleration each also have a unit label; deceleration has a name label but
        /// no unit label of its own in this list.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelArch;
        /// <summary>
        /// Plain-numbered label; its text and position are set where it is configured, and the name
        /// alone does not tie it to any arch field.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private NumericTextBox numericTextBoxArchDcl;
        private System.Windows.Forms.Label labelArchDcl;
        private System.Windows.Forms.Label labelArchAccUnit;
        private NumericTextBox numericTextBoxArchAcc;
        private System.Windows.Forms.Label labelArchAcc;
        private System.Windows.Forms.Label labelArchVelUnit;
        private NumericTextBox numericTextBoxArchVel;
        private System.Windows.Forms.Label labelArchVel;
        private System.Windows.Forms.Label labelArchTopUnit;
        private System.Windows.Forms.Label labelArchEndTriggerUnit;
        private NumericTextBox numericTextBoxArchTop;
        private NumericTextBox numericTextBoxArchEndTrigger;
        private System.Windows.Forms.Label labelArchStartTrigger;
        private System.Windows.Forms.Label labelArchTop;
        private System.Windows.Forms.Label labelArchEndTrigger;
        private NumericTextBox numericTextBoxArchStartTrigger;
        private System.Windows.Forms.Label labelArchStartTriggerUnit;
        /// <summary>
        /// Dispenser interface table holding the command and response NumericTextBox fields with
        /// their labels.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDispenserIf;
        private NumericTextBox numericTextBoxDispenserResponse;
        private System.Windows.Forms.Label labelDispenserResponse;
        private System.Windows.Forms.Label labelDispenserCommand;
        private NumericTextBox numericTextBoxDispenserCommand;
        /// <summary>
        /// CP table: velocity, acceleration and deceleration fields. As in the arch table, velocity
        /// and acceleration have unit labels and deceleration does not.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCpVel;
        private NumericTextBox numericTextBoxCpDcl;
        private System.Windows.Forms.Label labelCpDcl;
        private System.Windows.Forms.Label labelCpAccUnit;
        private NumericTextBox numericTextBoxCpAcc;
        private System.Windows.Forms.Label labelCpAcc;
        private System.Windows.Forms.Label labelCpVelUnit;
        private System.Windows.Forms.Label labelCpVel;
        private NumericTextBox numericTextBoxCpVel;
        /// <summary>
        /// Plain-numbered label; only its configuration shows what it displays.
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Picture boxes for the three arch type choices, interpolated move, relative coordinates
        /// and absolute coordinates, one per radio button.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxInterpolateMove;
        private System.Windows.Forms.PictureBox pictureBoxRelativeCoordinates;
        private System.Windows.Forms.PictureBox pictureBoxAbsoluteCoordinates;
        /// <summary>
        /// Soldering tab page hosting tabControlSoldering; that nested tab control's remembered
        /// index is LastSelectedIndexTabPageTabControlSoldering.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageSoldering;
        /// <summary>
        /// Nested soldering tab control; its pages include point soldering, line soldering, iron
        /// tip cleaning, error monitoring, common, iron tip down/up and operation after error
        /// detection.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlSoldering;
        private System.Windows.Forms.TabPage tabPageSolderingPointSoldering;
        private System.Windows.Forms.TabPage tabPageSolderingLineSoldering;
        private System.Windows.Forms.TabPage tabPageSolderingIronTipCleaning;
        private System.Windows.Forms.TabPage tabPageSolderingErrorMonitoring;
        /// <summary>
        /// Program info list for point soldering, a UserControlProgramInfoList. Its data
        /// corresponds by type to m_pointSolderingProgramInfoListCopy, a SortedDictionary keyed by
        /// int, so entries come out in ascending key order and a key can appear only once.
        /// </summary>
        private UserControlProgramInfoList userControlSolderingPointSolderingProgramInfoList;
        /// <summary>
        /// Line soldering movement completion signal: an output check box, an outport number field,
        /// and a wait time before the signal is output, with its unit label.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingLineSolderingMovementCompletionSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingLineSolderingMovementCompletionSignal;
        private System.Windows.Forms.CheckBox checkBoxSolderingLineSolderingMovementCompletionSignalOutput;
        private System.Windows.Forms.Label labelSolderingLineSolderingMovementCompletionSignalOutportNumber;
        private System.Windows.Forms.Label labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime;
        private NumericTextBox numericTextBoxSolderingLineSolderingMovementCompletionSignalOutportNumber;
        private NumericTextBox numericTextBoxSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTime;
        private System.Windows.Forms.Label labelSolderingLineSolderingMovementCompletionSignalBeforeSignalOutputWaitTimeUnit;
        /// <summary>
        /// Line soldering movement start command signal: an inport number and a wait time before
        /// movement, with a unit label, laid out in tableLayoutPanel1.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingLineSolderingMovementStartCommandSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelSolderingLineSolderingMovementStartCommandSignalInportNumber;
        private System.Windows.Forms.Label labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTimeUnit;
        private System.Windows.Forms.Label labelSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime;
        private NumericTextBox numericTextBoxSolderingLineSolderingMovementStartCommandSignalBeforeMovementWaitTime;
        private NumericTextBox numericTextBoxSolderingLineSolderingMovementStartCommandSignalInportNumber;
        /// <summary>
        /// Line soldering program start signal group, with its outport number field below.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingLineSolderingProgramStartSignal;
        /// <summary>
        /// Program info list for line soldering; by type it matches
        /// m_lineSolderingProgramInfoListCopy, which is kept separate from the point soldering
        /// backup so the two lists do not share one map.
        /// </summary>
        private UserControlProgramInfoList userControlSolderingLineSolderingProgramInfoList;
        private System.Windows.Forms.Label labelSolderingLineSolderingProgramStartSignalOutportNumber;
        private NumericTextBox numericTextBoxSolderingLineSolderingProgramStartSignalOutportNumber;
        /// <summary>
        /// Point soldering program start signal group with a single outport number field.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingPointSolderingProgramStartSignal;
        private System.Windows.Forms.Label labelSolderingPointSolderingProgramStartSignalOutportNumber;
        private NumericTextBox numericTextBoxSolderingPointSolderingProgramStartSignalOutportNumber;
        /// <summary>
        /// Common soldering settings page: program selection signal, ready signal and heater
        /// power-on signal groups.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageSolderingCommon;
        /// <summary>
        /// Program selection signal group: an outport count, a setup time with unit, and sixteen
        /// per-bit port number fields.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingCommonProgramSelectionSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalOutportCount;
        private System.Windows.Forms.GroupBox groupBoxSolderingCommonReadySignal;
        /// <summary>
        /// Heater power-on signal group: an outport number, an output check box, and a check box
        /// for turning the signal off after the program ends.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingCommonHeaterPowerOnSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Ready signal inport number field and its label, in tableLayoutPanel5.
        /// </summary>
        private System.Windows.Forms.Label labelSolderingCommonReadySignalInportNumber;
        private NumericTextBox numericTextBoxSolderingCommonReadySignalInportNumber;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label labelSolderingCommonHeaterPowerOnSignalOutportNumber;
        private NumericTextBox numericTextBoxSolderingCommonHeaterPowerOnSignalOutportNumber;
        private System.Windows.Forms.CheckBox checkBoxSolderingCommonHeaterPowerOnSignalOutput;
        private System.Windows.Forms.CheckBox checkBoxSolderingCommonHeaterPowerOnSignalTurnOffAfterProgramTermination;
        /// <summary>
        /// NumericUpDown for the program selection signal outport count. Its Value is a decimal
        /// held between its Minimum and Maximum, so any reader converting it to an int gets a value
        /// inside that range; the per-bit port number fields below run from B0 to B15.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownSolderingCommonProgramSelectionSignalOutportCount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSolderingCommonBase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Setup time for the program selection signal, with name and unit labels.
        /// </summary>
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalSetupTime;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalSetupTime;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalSetupTimeUnit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Bit labels for the program selection ports: one heading for bits 0 to 7, one for bits 8
        /// to 15, then a label for each bit B0 to B15, sixteen in all, laid out in
        /// tableLayoutPanel2.
        /// </summary>
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumber0to7;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB0;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumber8to15;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB1;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB2;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB3;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB4;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB5;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB6;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB7;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB8;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB9;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB10;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB11;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB12;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB13;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB14;
        private System.Windows.Forms.Label labelSolderingCommonProgramSelectionSignalPortNumberB15;
        /// <summary>
        /// Per-bit port number fields B0 to B15, sixteen NumericTextBox fields; B8 is declared
        /// right after B0, but the order of declarations has no effect. They are the controls the
        /// array m_numericTextBoxesSolderingCommonProgramSelectionSignalPortNumber is typed to
        /// hold, so indexing through that array rather than the names depends on its elements being
        /// placed in bit order.
        /// </summary>
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14;
        private NumericTextBox numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15;
        /// <summary>
        /// Iron tip down/up page: for point soldering and for line soldering, a check box for the
        /// Z-axis robot motion and a UserControlPrePositioningData group, plus a down command
        /// signal and down and up movement completion signals.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageSolderingIronTipDownUp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSolderingIronTipDownUpBase;
        /// <summary>
        /// Check boxes for the Z-axis robot motion, one for point soldering and one for line
        /// soldering, each next to its own pre-positioning data control.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxSolderingIronTipDownUpPointSolderingZAxisRobotMotionEffective;
        private System.Windows.Forms.CheckBox checkBoxSolderingIronTipDownUpLineSolderingZAxisRobotMotionEffective;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBoxSolderingIronTipDownUpPointSoldering;
        /// <summary>
        /// Pre-positioning data for point soldering; a separate instance from the line soldering
        /// one, so each mode holds its own values.
        /// </summary>
        private UserControlPrePositioningData userControlPrePositioningDataSolderingIronTipDownUpPointSoldering;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.GroupBox groupBoxSolderingIronTipDownUpLineSoldering;
        private UserControlPrePositioningData userControlPrePositioningDataSolderingIronTipDownUpLineSoldering;
        /// <summary>
        /// Down command signal: an inport number and two wait times, one before the down movement
        /// and one before the up movement, each with a unit label.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingIronTipDownUpDownCommandSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label labelSolderingIronTipDownUpDownCommandSignalInportNumber;
        private NumericTextBox numericTextBoxSolderingIronTipDownUpDownCommandSignalInportNumber;
        private System.Windows.Forms.Label labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime;
        private System.Windows.Forms.Label labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime;
        private NumericTextBox numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTime;
        private NumericTextBox numericTextBoxSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTime;
        private System.Windows.Forms.Label labelSolderingIronTipDownUpDownCommandSignalBeforeDownMovementWaitTimeUnit;
        private System.Windows.Forms.Label labelSolderingIronTipDownUpDownCommandSignalBeforeUpMovementWaitTimeUnit;
        /// <summary>
        /// Down movement completion signal: an output check box and an outport number field.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingIronTipDownUpDownMovementCompletionSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label labelSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber;
        private System.Windows.Forms.CheckBox checkBoxSolderingIronTipDownUpDownMovementCompletionSignalOutput;
        private NumericTextBox numericTextBoxSolderingIronTipDownUpDownMovementCompletionSignalOutportNumber;
        /// <summary>
        /// Up movement completion signal: same shape as the down movement signal, an output check
        /// box and an outport number field.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingIronTipDownUpUpMovementCompletionSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label labelSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber;
        private System.Windows.Forms.CheckBox checkBoxSolderingIronTipDownUpUpMovementCompletionSignalOutput;
        private NumericTextBox numericTextBoxSolderingIronTipDownUpUpMovementCompletionSignalOutportNumber;
        /// <summary>
        /// Layout panels that stack the soldering pages' groups; the numbered ones carry no meaning
        /// in their names.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSolderingLineSolderingBase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSolderingPointSolderingBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// Base panel of the iron tip cleaning page, hosting the cleaning info list control.
        /// </summary>
        private System.Windows.Forms.Panel panelSolderingIronTipCleaningBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingErrorMonitoringBase;
        /// <summary>
        /// Cleaning info list control; by type it matches m_cleaningInfoListCopy, a List, so its
        /// entries keep their insertion order and duplicates are possible.
        /// </summary>
        private UserControlCleaningInfoList userControlSolderingIronTipCleaningCleaningInfoList;
        /// <summary>
        /// Error monitoring info list control; by type it matches m_errorMonitoringInfoListCopy, a
        /// Dictionary keyed by int, which has no order guarantee and rejects a duplicate key on
        /// Add.
        /// </summary>
        private UserControlErrorMonitoringInfoList userControlSolderingErrorMonitoringErrorMonitoringInfoList;
        /// <summary>
        /// Numbered tab page for the position number setting.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPositionNumber;
        /// <summary>
        /// Position number field, with its label next to it, in tableLayoutPanelPositionNumber.
        /// </summary>
        private NumericTextBox numericTextBoxPotisionNumber;
        private System.Windows.Forms.Label labelOutputPositionNumber;
        /// <summary>
        /// Operation after error detection page: retraction position, error detection signals,
        /// program end/resume choice, trigger wait and reset signal.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageSolderingOperationAfterErrorDetection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingOperationAfterErrorDetectionBase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        /// <summary>
        /// Retraction position group: an enable check box and a table of X, Y, Z, R, velocity,
        /// acceleration, deceleration and evacuation Z, eight NumericTextBox fields, each with a
        /// name label and a unit label.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingOparationAfterErrorDetectionRetractionPosition;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingOparationAfterErrorDetectionRetractionPosition;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionX;
        /// <summary>
        /// X retraction coordinate field; Y, Z and R follow below, then velocity, acceleration,
        /// deceleration and evacuation Z.
        /// </summary>
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX;
        /// <summary>
        /// Unit labels for all eight retraction position fields, declared together ahead of the
        /// remaining fields.
        /// </summary>
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionXUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionYUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionZUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionRUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionVelocityUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionAccelerationUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionDecelerationUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZUnit;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ;
        /// <summary>
        /// Name labels for the seven retraction fields after X.
        /// </summary>
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionY;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionZ;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionR;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionVelocity;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionAcceleration;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionDeceleration;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ;
        /// <summary>
        /// Soldering unit error detection signal: an output check box and its outport number field
        /// in their own table.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        /// <summary>
        /// Program end/resume choice for a soldering unit error: two radio buttons, program end and
        /// resume next. They are the controls the array m_ProgramEndResumeTypeForSolderingUnitError
        /// is typed to hold, so a position in that array only means one choice once the array is
        /// filled in a fixed order.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitError;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.RadioButton radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd;
        private System.Windows.Forms.RadioButton radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Trigger wait for program end/resume: an inport number and a signal level combo box.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerWait;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber;
        private System.Windows.Forms.ComboBox comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel;
        /// <summary>
        /// Reset signal after error detection: an output check box, an outport number and a pulse
        /// width with unit.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSolderingOparationAfterErrorDetectionResetSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionResetSignalOutportNumber;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber;
        private System.Windows.Forms.CheckBox checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionResetSignalPulseWidthUnit;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionResetSignalPulseWidth;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth;
        /// <summary>
        /// Timeout error detection signal: an output check box and its outport number field.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal;
        private NumericTextBox numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber;
        private System.Windows.Forms.Label labelSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber;
        /// <summary>
        /// Timeout monitoring group: five enable check boxes, ready signal on and off, iron tip
        /// down signal on and off, and line soldering movement start signal on, each paired with
        /// one timeout period field.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.CheckBox checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective;
        private System.Windows.Forms.CheckBox checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective;
        private System.Windows.Forms.CheckBox checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective;
        private System.Windows.Forms.CheckBox checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective;
        private System.Windows.Forms.CheckBox checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective;
        /// <summary>
        /// Flow panels and plain-numbered labels that lay out the five timeout rows; the labels'
        /// numbers do not say which row they belong to.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Timeout period for the ready signal turning on; the other four period fields are
        /// declared further down.
        /// </summary>
        private NumericTextBox numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Timeout periods for ready signal off, iron tip down on and off, and line soldering
        /// movement start on, completing the five fields matched to the five check boxes.
        /// </summary>
        private NumericTextBox numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod;
        private NumericTextBox numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod;
        private NumericTextBox numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod;
        private NumericTextBox numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Screw tightening tab page hosting tabControlScrewTightening, whose remembered index is
        /// LastSelectedIndexTabPageTabControlScrewTightening.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageScrewTightening;
        /// <summary>
        /// Nested screw tightening tab control with driver, Z motion, feeder point, discard screw
        /// point, condition and error pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlScrewTightening;
        private System.Windows.Forms.TabPage tabPageScrewTighteningDriver;
        private System.Windows.Forms.TabPage tabPageScrewTighteningZMotion;
        private System.Windows.Forms.TabPage tabPageScrewTighteningFeederPoint;
        private System.Windows.Forms.TabPage tabPageScrewTighteningDiscardScrewPoint;
        private System.Windows.Forms.TabPage tabPageScrewTighteningCondition;
        private System.Windows.Forms.TabPage tabPageScrewTighteningError;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelScrewTighteningDriverBase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel18;
        /// <summary>
        /// Driver start signal group, then the rotation speed switching, torque-up and suction
        /// command groups.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningDriverStartSignal;
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningDriverRotationSpeedSwitchingSignal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel19;
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningDriverTorqueupSignal;
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningDriverSuctionCommandSignal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel20;
        /// <summary>
        /// Driver start signal as individual signals: a forward start outport and a reverse start
        /// outport. This radio button and radioButtonScrewTighteningDriverStartSignalCommon are the
        /// choices the array m_DriverStartSignalType is typed to hold.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonScrewTighteningDriverStartSignalIndividual;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScrewTighteningDriverStartSignalIndividual;
        private System.Windows.Forms.Label labelScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber;
        private System.Windows.Forms.Label labelScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber;
        /// <summary>
        /// Driver start signal as a common signal: a start outport, forward and reverse direction
        /// outports, each direction with an active level combo box, and a direction signal setup
        /// time with unit.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonScrewTighteningDriverStartSignalCommon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScrewTighteningDriverStartSignalCommon;
        private System.Windows.Forms.Label labelScrewTighteningDriverStartSignalCommonStartSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber;
        private System.Windows.Forms.Label labelScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber;
        private System.Windows.Forms.Label labelScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber;
        private System.Windows.Forms.Label labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime;
        private NumericTextBox numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime;
        private System.Windows.Forms.Label labelScrewTighteningDriverStartSignalCommonDirectionSignalSetupTimeUnit;
        /// <summary>
        /// Active level combo boxes for the forward and reverse direction signals; each direction
        /// has its own combo, so the two levels can differ.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel;
        private System.Windows.Forms.ComboBox comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel;
        /// <summary>
        /// Rotation speed switching signal: a use check box, an outport number and a level combo
        /// box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Label labelScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber;
        private System.Windows.Forms.ComboBox comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        /// <summary>
        /// Torque-up signal inport number; the two radio buttons after it choose how the signal is
        /// reset.
        /// </summary>
        private System.Windows.Forms.Label labelScrewTighteningDriverTorqueupSignalInportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber;
        /// <summary>
        /// Torque-up reset by a reset signal: an outport number and a pulse width with unit. This
        /// radio button and the start-signal-off radio button are the choices the array
        /// m_TorqueupSignalResetType is typed to hold.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScrewTighteningDriverTorqueupSignalResetByResetSignal;
        private System.Windows.Forms.Label labelScrewTighteningDriverTorqueupSignalResetSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber;
        private System.Windows.Forms.Label labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidth;
        private NumericTextBox numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth;
        private System.Windows.Forms.Label labelScrewTighteningDriverTorqueupSignalResetSignalPulseWidthUnit;
        /// <summary>
        /// Torque-up reset when the start signal turns off; this option has no settings of its own.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// Suction command signal: an outport number and an active level combo box.
        /// </summary>
        private System.Windows.Forms.Label labelScrewTighteningDriverSuctionCommandSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber;
        private System.Windows.Forms.ComboBox comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel;
        /// <summary>
        /// Driver Z motion control, hosted in panelScrewTighteningZMotionDriverZMotionsBase.
        /// </summary>
        private UserControlDriverZMotions userControlScrewTighteningZMotionDriverZMotions;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelScrewTighteningErrorBase;
        /// <summary>
        /// Screw tightening error detection signal: an output check box and an outport number.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningErrorErrorDetectionSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.CheckBox checkBoxScrewTighteningErrorErrorDetectionSignalOutput;
        private System.Windows.Forms.Label labelScrewTighteningErrorErrorDetectionSignalOutportNumber;
        private NumericTextBox numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber;
        /// <summary>
        /// Program end/resume trigger signal for screw tightening errors: an inport number and a
        /// level combo box, apart from the soldering trigger wait settings.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxScrewTighteningErrorProgramEndResumeTriggerSignal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label labelScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber;
        private NumericTextBox numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber;
        private System.Windows.Forms.ComboBox comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel;
        private System.Windows.Forms.Panel panelScrewTighteningZMotionDriverZMotionsBase;
        private System.Windows.Forms.Panel panelScrewTighteningFeederPointBase;
        /// <summary>
        /// Feeder info list control; by type it matches m_feederInfoListCopy, an ordered List.
        /// </summary>
        private UserControlFeederInfoList userControlScrewTighteningFeederInfoList;
        private System.Windows.Forms.Panel panelScrewTighteningDiscardScrewPointBase;
        /// <summary>
        /// Discard screw info list control; by type it matches m_discardScrewInfoListCopy.
        /// </summary>
        private UserControlDiscardScrewInfoList userControlScrewTighteningWorkPositionDiscardScrewInfoList;
        private System.Windows.Forms.Panel panelScrewTighteningConditionBase;
        /// <summary>
        /// Screw tightening condition info list control; by type it matches
        /// m_conditionInfoListCopy.
        /// </summary>
        private UserControlScrewTighteningConditionInfoList userControlScrewTighteningConditionInfoList;
        /// <summary>
        /// Simulation tab page hosting tabControlSimulation, whose remembered index is
        /// LastSelectedIndexTabPageTabControlSimulation.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageSimulation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimulationParameterBase;
        /// <summary>
        /// Parameters common to all axes: maximum acceleration and maximum deceleration, each with
        /// a number label, a name label, a value field and a unit label, under column headings for
        /// number, name, value and unit.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSimulationCommonToAllAxesParameter;
        private System.Windows.Forms.GroupBox groupBoxSimulationAxisSpecificParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimulationAxisSpecificParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimulationCommonToAllAxesParameter;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterAccelerationMaxUnit;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterAccelerationMax;
        /// <summary>
        /// Maximum acceleration field; maximum deceleration follows with its own number and unit
        /// labels.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterDecelerationMax;
        private NumericTextBox numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterDecelerationMaxUnit;
        /// <summary>
        /// Axis-specific table: eleven parameter rows by four axis columns X, Y, Z and R. Nine rows
        /// are NumericTextBox fields, 36 fields in all; encoder resolution and encoder division
        /// ratio use ComboBox fields, eight in all.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterX;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterY;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterZ;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterR;
        /// <summary>
        /// Name and unit labels for the axis rows; only some rows have a unit label: velocity max,
        /// encoder resolution, length measurement adjustment, lead screw and position gain.
        /// </summary>
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterVelocityMaxEachAxis;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterVelocityMaxEachAxisUnit;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterDirectionMove;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterResolutionEncoder;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterRatioDivisionEncoder;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterAdjustmentLengthMeasurement;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterLeadScrew;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterNumeratorGearRatio;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterDenominatorGearRatio;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterModeRotation;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterControlShortCut;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterPositionGain;
        /// <summary>
        /// Velocity max for Y, Z and R, completing that row with the X field declared above.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR;
        /// <summary>
        /// Direction of move, one field per axis X to R.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDirectionMoveX;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDirectionMoveY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDirectionMoveR;
        /// <summary>
        /// X column fields for the length measurement adjustment, lead screw, gear ratio numerator
        /// and denominator, rotation mode, control shortcut and position gain rows; the Y, Z and R
        /// fields of these rows are declared further down.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterLeadScrewX;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX;
        /// <summary>
        /// Gear ratio denominator for X; each axis has its own numerator and denominator field, so
        /// a ratio is only complete when both fields of the same axis are read.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterModeRotationX;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterControlShortCutX;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterPositionGainX;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterResolutionEncoderUnit;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementUnit;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterLeadScrewUnit;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterPositionGainUnit;
        /// <summary>
        /// Y, Z and R fields for length measurement adjustment, lead screw, gear ratio, rotation
        /// mode, control shortcut and position gain, three per row.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterLeadScrewY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterLeadScrewZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterLeadScrewR;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterModeRotationY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterModeRotationZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterModeRotationR;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterControlShortCutY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterControlShortCutZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterControlShortCutR;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterPositionGainY;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterPositionGainZ;
        private NumericTextBox numericTextBoxSimulationAxisSpecificParameterPositionGainR;
        /// <summary>
        /// Column heading labels for the two parameter tables, followed by one number label per
        /// parameter row, two for the common table and eleven for the axis table.
        /// </summary>
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterUnit;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterUnit;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterNumber;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterAccelerationMaxNumber;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterDecelerationMaxNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterDirectionMoveNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterVelocityMaxEachAxisNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterResolutionEncoderNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterRatioDivisionEncoderNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterLeadScrewNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterNumeratorGearRatioNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterDenominatorGearRatioNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterPositionGainNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterModeRotationNumber;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterControlShortCutNumber;
        /// <summary>
        /// Simulation tab control with a parameter page and a track data page.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlSimulation;
        private System.Windows.Forms.TabPage tabPageSimulationParameter;
        private System.Windows.Forms.TabPage tabPageSimulationTrackData;
        /// <summary>
        /// Track data display choice: all sections, or one section given by a port/flag number
        /// field. The two radio buttons are the choices the array m_TrackDataDispType is typed to
        /// hold.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSimulationTrackDataDisplay;
        private System.Windows.Forms.RadioButton radioButtonSimulationTrackDataDispAllSections;
        private System.Windows.Forms.RadioButton radioButtonSimulationTrackDataDispSpecificSection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber;
        private System.Windows.Forms.Label labelSimulationTrackDataDispSpecificSectionPortFlagNumber;
        /// <summary>
        /// Port/flag number that only matters for the specific-section display choice.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterName;
        private System.Windows.Forms.Label labelSimulationAxisSpecificParameterName;
        private System.Windows.Forms.Label labelSimulationCommonToAllAxesParameterValue;
        /// <summary>
        /// Import button; what it imports and into which fields is decided by its Click handler.
        /// </summary>
        private System.Windows.Forms.Button buttonImport;
        /// <summary>
        /// Encoder resolution combo boxes, one per axis X to R, in place of text fields in that
        /// row.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterResolutionEncoderX;
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterResolutionEncoderY;
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterResolutionEncoderZ;
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterResolutionEncoderR;
        /// <summary>
        /// Encoder division ratio combo boxes, one per axis X to R.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX;
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY;
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ;
        private System.Windows.Forms.ComboBox comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR;
        /// <summary>
        /// Track data page layout: the display choice group and the velocity fluctuation group.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimulationTrackDataBase;
        private System.Windows.Forms.GroupBox groupBoxSimulationTrackDataDisplay;
        private System.Windows.Forms.GroupBox groupBoxSimulationTrackDataVelFluctuation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimulationTrackDataVelFluctuation;
        private System.Windows.Forms.Label labelSimulationTrackDataVelFluctuationBaseVelUnit;
        private System.Windows.Forms.Label labelSimulationTrackDataVelFluctuationBaseVel;
        /// <summary>
        /// Base velocity for velocity fluctuation, with name and unit labels.
        /// </summary>
        private NumericTextBox numericTextBoxSimulationTrackDataVelFluctuationBaseVel;
        /// <summary>
        /// Nested dispensing tab control with common, point dispensing and line dispensing pages;
        /// its remembered index is LastSelectedIndexTabPageTabControlDispensing.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlDispensing;
        private System.Windows.Forms.TabPage tabPageDispensingCommon;
        private System.Windows.Forms.TabPage tabPageDispensingPointDispensing;
        private System.Windows.Forms.TabPage tabPageDispensingLineDispensing;
        /// <summary>
        /// Point dispense table: dispense time field with name and unit labels.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPointDispense;
        private System.Windows.Forms.Label labelDispenseTimeUnit;
        private NumericTextBox numericTextBoxDispenseTime;
        private System.Windows.Forms.Label labelDispenseTime;
        /// <summary>
        /// Liquid accumulation group: an exhalation instruction off check box and a position field
        /// with unit.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPreventLiquidAccumulation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelExhalationInstructionOffPosition;
        private System.Windows.Forms.Label labelExhalationInstructionOffPositionUnit;
        private NumericTextBox numericTextBoxExhalationInstructionOffPosition;
        private System.Windows.Forms.CheckBox checkBoxExhalationInstructionOff;
        /// <summary>
        /// Line spraying group: a value after line dispensing stops, with unit.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPreventLineSpraying;
        private System.Windows.Forms.Label labelAfterStopLineDispensing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPreventLineSpraying;
        private System.Windows.Forms.Label labelAfterStopLineDispensingUnit;
        private NumericTextBox numericTextBoxAfterStopLineDispensing;
        /// <summary>
        /// Fragmented dispensing group: a wait time with unit.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPreventFragmentedDispensing;
        private System.Windows.Forms.Label labelWaitTimePreventFragmentedDispensing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPreventFragmentedDispensing;
        private NumericTextBox numericTextBoxWaitTimePreventFragmentedDispensing;
        private System.Windows.Forms.Label labelWaitTimePreventFragmentedDispensingUnit;
        /// <summary>
        /// Point spraying group: a value after point dispensing stops, with unit, the point
        /// counterpart of the line spraying group.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPreventPointSpraying;
        private System.Windows.Forms.Label labelAfterStopPointDispensing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPreventPointSpraying;
        private System.Windows.Forms.Label labelAfterStopPointDispensingUnit;
        private NumericTextBox numericTextBoxAfterStopPointDispensing;
        /// <summary>
        /// Pattern info list for point dispensing; by type it matches
        /// m_pointDispensingPatternInfoListCopy, a SortedDictionary keyed by int with ascending,
        /// unique keys.
        /// </summary>
        private UserControlPatternInfoList userControlDispensingPointDispensingPatternInfoList;
        /// <summary>
        /// Pattern info list for line dispensing, a separate instance matching
        /// m_lineDispensingPatternInfoListCopy, so point and line patterns are kept in different
        /// maps.
        /// </summary>
        private UserControlPatternInfoList userControlDispensingLineDispensingPatternInfoList;

        #endregion

    }
}
