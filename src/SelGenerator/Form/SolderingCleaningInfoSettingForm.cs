/*
 * Shows a modal settings dialog for one cleaning entry in a caller-owned list, with two tabs: a
 * position-movement tab and a cleaning-details tab. The public constructor copies the entry, or a
 * fresh default one if the entry is undefined, into the controls, then calls the enable/disable
 * handlers once so the control states match the loaded data. While the dialog is open, those
 * handlers keep dependent fields enabled or disabled. A field that is disabled may be left empty.
 * The OK handler reads every control into a new CleaningInfo, stops at the first invalid field
 * with a nested error message, and only on success writes the entry back into the caller's list
 * and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using static BranoFen.Windows.SelGenerator.SolderingSpecification;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// クリーニング情報設定ダイアログ
    /// </summary>
    public partial class SolderingCleaningInfoSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of the dialog. FormClosing writes the current
        /// tab here, and the private constructor restores it, so a reopened dialog shows the tab
        /// that was last open. It is null until the first dialog closes.
        /// </summary>
        private static int? LastSelectedIndexTabPageTabControlBase = null;
        /// <summary>
        /// The caller's list, held by reference; buttonOk_Click replaces the element at
        /// m_cleaningNumber in place, so the caller sees the change without any return value.
        /// </summary>
        private List<CleaningInfo> m_cleaningInfoList = null;
        /// <summary>
        /// Only bits below this count are loaded into or read from the B0..B15 check boxes, and
        /// boxes at or above it are disabled; it must not exceed 16, the length of
        /// m_programSelectionSignalCheckBoxes, or the loops index past the array.
        /// </summary>
        private int m_programSelectionSignalOutportCount;
        /// <summary>
        /// Array position is the link to the data: SetupPositionMovement indexes it by
        /// (int)Movement.Type, and buttonOk_Click maps the checked index back through
        /// AvailableArchType[i], so both orders must stay aligned.
        /// </summary>
        private MovementType[] m_MovementTypes;
        /// <summary>
        /// Same index contract as m_MovementTypes: (int)Method.Type selects the radio button, and
        /// AvailableCleaningMethodType[i] maps a checked index back.
        /// </summary>
        private RadioButton[] m_CleaningMethodTypes;
        /// <summary>
        /// Element i stands for bit i of OutputBits; the array runs B0 to B15 even though the flow
        /// panel shows them from B15 down.
        /// </summary>
        private CheckBox[] m_programSelectionSignalCheckBoxes;
        private int m_cleaningNumber;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SolderingCleaningInfoSettingForm()
        {
            // Must run first: every later statement reads controls that InitializeComponent
            // creates.
            InitializeComponent();

            // The items are the entries of AvailableSignalLevelList themselves, which is why the
            // SelectedIndexChanged and OK handlers can cast SelectedItem back to
            // CombinationEnumStrSignalLevel.
            comboBoxCleaningMethodOtherType.Items.AddRange(CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningInfoCleaningMethodOther.AvailableSignalLevelList);

            // Boxes are grouped by the table they share; each is sized on its own first, then the
            // whole array is passed to AdjustMaxWidth. The same pattern repeats for the movement,
            // airblow and wait-time tables.
            NumericTextBox[] positionMovementOparationSettingNumbericTextBoxes = new NumericTextBox[] {
                numericTextBoxPositionMovementSpecifiedPositionX,numericTextBoxPositionMovementSpecifiedPositionY,
                numericTextBoxPositionMovementSpecifiedPositionZ,numericTextBoxPositionMovementSpecifiedPositionR
                
             };
            foreach (NumericTextBox numericTextBox in positionMovementOparationSettingNumbericTextBoxes)
            {
                numericTextBox.AdjustSize();
            }
            positionMovementOparationSettingNumbericTextBoxes.AdjustMaxWidth();
            
            NumericTextBox[] positionMovementMovementNumbericTextBoxes = new NumericTextBox[] {
                numericTextBoxPositionMovementMovementStartTriggerZ,numericTextBoxPositionMovementMovementTopZ,
                numericTextBoxPositionMovementMovementEndTriggerZ,numericTextBoxPositionMovementMovementVelocity,
                numericTextBoxPositionMovementMovementAcceleration,numericTextBoxPositionMovementMovementDeceleration
             };
            foreach (NumericTextBox numericTextBox in positionMovementMovementNumbericTextBoxes)
            {
                numericTextBox.AdjustSize();
            }
            positionMovementMovementNumbericTextBoxes.AdjustMaxWidth();

            // The start-port box is the only numeric box in its table, so it is sized alone with
            // no group step.
            numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.AdjustSize();

            NumericTextBox[] cleaningMethodAirblowNumericTextBoxes = new NumericTextBox[] {
                numericTextBoxCleaningMethodAirblowControlSignalOutportNumber,numericTextBoxCleaningMethodAirblowTime,
                numericTextBoxCleaningMethodAirblowRepeat, numericTextBoxCleaningMethodAirblowInterval};
            foreach (NumericTextBox numericTextBox in cleaningMethodAirblowNumericTextBoxes)
            {
                numericTextBox.AdjustSize();
            }
            cleaningMethodAirblowNumericTextBoxes.AdjustMaxWidth();

            ControlUtility.AdjustComboBoxSize(comboBoxCleaningMethodOtherType);

            numericTextBoxCleaningMethodOtherSignalPortNumber.AdjustSize();

            NumericTextBox[] cleaningWaitTimeNumericTextBoxes = new NumericTextBox[] {
                numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime,numericTextBoxCleaningWaitTimeAfterCleaningWaitTime};
            foreach (NumericTextBox numericTextBox in cleaningWaitTimeNumericTextBoxes)
            {
                numericTextBox.AdjustSize();
            }
            cleaningWaitTimeNumericTextBoxes.AdjustMaxWidth();

            // Sizes the name box to fit a sample of 'W' repeated MaxByteLength times, which is 32
            // characters with the designer setting.
            ControlUtility.AdjustTextBoxSize(maxByteLengthTextBoxCleaningName, new String('W', maxByteLengthTextBoxCleaningName.MaxByteLength));

            // Order is interpolate, absolute, relative. Index 0 matters: SetupPositionMovement
            // leaves only index 0 enabled whatever the axis pattern.
            m_MovementTypes = new MovementType[] {
                new MovementType(radioButtonPositionMovementMovementInterpolateMove,pictureBoxInterpolateMove),
                new MovementType(radioButtonPositionMovementMovementAbsoluteCoordinates,pictureBoxAbsoluteCoordinates),
                new MovementType(radioButtonPositionMovementMovementRelativeCoordinates,pictureBoxRelativeCoordinate)
            };

            m_CleaningMethodTypes = new RadioButton[]{
                radioButtonCleaningMethodExecuteCleaningProgram,
                radioButtonCleaningMethodAirblow,
                radioButtonCleaningMethodOther
            };
            // Listed from bit 0 upward so that index equals bit number in the shift loops.
            m_programSelectionSignalCheckBoxes = new CheckBox[]{
                checkBoxB0, checkBoxB1, checkBoxB2, checkBoxB3, checkBoxB4, checkBoxB5, checkBoxB6, checkBoxB7,
                checkBoxB8, checkBoxB9, checkBoxB10, checkBoxB11, checkBoxB12, checkBoxB13, checkBoxB14, checkBoxB15
            };

            // The two panels that hold each tab page's content; their extents decide the tab
            // control size.
            Panel[] panels = new Panel[]{
                flowLayoutPanelPositionMovementBase, flowLayoutPanelCleaningBase
            };

            // ここからタブコントロールのサイズ調整
            Size newSize = new Size(0,0);
            // Takes the largest extent over both pages. Left/Right-docked panels add only width,
            // Top/Bottom-docked panels add only height, and Fill-docked panels add neither.
            // Example: an undocked panel with Right 400 in a page with right padding 3 gives a
            // width of 403.
            foreach(Control control in panels)
            {
                switch (control.Dock)
                {
                    case DockStyle.None:
                    case DockStyle.Left:
                    case DockStyle.Right:
                        newSize.Width = Math.Max(newSize.Width,control.Right + control.Parent.Padding.Right);
                        break;
                    default:
                        break;
                }
                switch (control.Dock)
                {
                    case DockStyle.None:
                    case DockStyle.Top:
                    case DockStyle.Bottom:
                        newSize.Height = Math.Max(newSize.Height, control.Bottom + control.Parent.Padding.Bottom);
                        break;
                    default:
                        break;
                }
            }
            // Adds the tab control's frame, meaning the difference between the control and its
            // page client area. Example: a control 420 wide with a page 412 wide adds 8, so 403
            // becomes 411. Page 0 stands in for all pages because a TabControl gives every page
            // the same size.
            newSize.Width += tabControlBase.Width - tabControlBase.TabPages[0].Width;
            newSize.Height += tabControlBase.Height - tabControlBase.TabPages[0].Height;
            tabControlBase.Size = newSize;

            // ここまでタブコントロールのサイズ調整

            if( LastSelectedIndexTabPageTabControlBase != null)
            {
                // Restores the tab from the last closed dialog; this value is set in
                // SolderingCleaningInfoSettingForm_FormClosing.
                tabControlBase.SelectedIndex = LastSelectedIndexTabPageTabControlBase.Value;
            }

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cleaningInfoList">定義するリスト</param>
        /// <param name="programSelectionSignalOutportCount">プログラム選出用信号の数</param>
        /// <param name="cleaningNumber">定義する番号</param>
        /// <param name="title">タイトルに追加で付ける文字列</param>
        /// <param name="axisPattern">軸パターン</param>
        public SolderingCleaningInfoSettingForm(List<CleaningInfo> cleaningInfoList, int programSelectionSignalOutportCount, int cleaningNumber, String title, ushort axisPattern)
            : this()
        {
            // The chained this() call has already run, so the control arrays used below exist.
            m_cleaningInfoList = cleaningInfoList;
            m_programSelectionSignalOutportCount = programSelectionSignalOutportCount;
            m_cleaningNumber = cleaningNumber;
            // Disables the check boxes for bits the hardware does not have. Example: with a count
            // of 8, B8..B15 are disabled; with 0 or less, all are disabled; with 16, none are.
            for (int i = 0; i < m_programSelectionSignalCheckBoxes.Length; i++)
            {
                if (i >= m_programSelectionSignalOutportCount)
                {
                    m_programSelectionSignalCheckBoxes[i].Enabled = false;
                }
            }
            // Appends the caller's title in brackets to the caption that the resources set.
            this.Text = this.Text + " [" + title + "]";



            CleaningInfo tmpCleaningInfo;
            // List indexer: a cleaningNumber outside the list throws ArgumentOutOfRangeException
            // before the form is shown. An undefined entry is shown with the defaults of a new
            // CleaningInfo.
            if( m_cleaningInfoList[cleaningNumber].Defined)
            {
                tmpCleaningInfo = m_cleaningInfoList[cleaningNumber];
            }
            else
            {
                tmpCleaningInfo = new CleaningInfo();
            }

            // Loads the data only; which panels are enabled is settled by the explicit handler
            // calls below.
            SetupPositionMovement(tmpCleaningInfo, axisPattern);
            SetupCleaning(tmpCleaningInfo);

            // These calls are needed because CheckedChanged fires only on a real change. For
            // example, the designer already checks the execute-program radio button, so loading
            // that method raises no event, and the airblow and other panels would stay enabled
            // without this pass.
            checkBoxPositionMovementMoveToSpecifiedPosition_CheckedChanged(this, new EventArgs());
            radioButtonCleaningMethod_CheckedChanged(this, new EventArgs());
            checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal_CheckedChanged(this, new EventArgs());
            // The repeat box decides whether the interval box is enabled; this call applies that
            // rule to the loaded value.
            numericTextBoxCleaningMethodAirblowRepeat_TextChanged(this,new EventArgs());


        }

        /// <summary>
        /// 位置移動設定を設定する
        /// </summary>
        /// <param name="cleaningInfo">クリーニング情報</param>
        /// <param name="axisPattern">軸パターン</param>
        private void SetupPositionMovement(CleaningInfo cleaningInfo, ushort axisPattern)
        {
            // フォームを設定する

            // -位置移動設定を設定する
            checkBoxPositionMovementMoveToSpecifiedPosition.Checked = cleaningInfo.PositionMovement.MoveToSpecifiedPosition;
            numericTextBoxPositionMovementSpecifiedPositionX.SetNullableValue(cleaningInfo.PositionMovement.Position.X);
            numericTextBoxPositionMovementSpecifiedPositionY.SetNullableValue(cleaningInfo.PositionMovement.Position.Y);
            numericTextBoxPositionMovementSpecifiedPositionZ.SetNullableValue(cleaningInfo.PositionMovement.Position.Z);
            numericTextBoxPositionMovementSpecifiedPositionR.SetNullableValue(cleaningInfo.PositionMovement.Position.R);

            // The designer checks none of the three movement radio buttons, so this assignment
            // always raises radioButtonPositionMovementMovementType_CheckedChanged, which sets the
            // picture borders and the trigger-Z boxes. An enum value past index 2 throws
            // IndexOutOfRangeException.
            m_MovementTypes[(int)cleaningInfo.PositionMovement.Movement.Type].RadioButton.Checked = true;
            numericTextBoxPositionMovementMovementStartTriggerZ.SetNullableValue(cleaningInfo.PositionMovement.Movement.StartTriggerZ);
            numericTextBoxPositionMovementMovementTopZ.SetNullableValue(cleaningInfo.PositionMovement.Movement.TopZ);
            numericTextBoxPositionMovementMovementEndTriggerZ.SetNullableValue(cleaningInfo.PositionMovement.Movement.EndTriggerZ);
            // Velocity is stored as int? but the box takes double?, hence the widening cast; the
            // OK handler casts it back.
            numericTextBoxPositionMovementMovementVelocity.SetNullableValue((double?)cleaningInfo.PositionMovement.Movement.Velocity);
            numericTextBoxPositionMovementMovementAcceleration.SetNullableValue(cleaningInfo.PositionMovement.Movement.Acceleration);
            numericTextBoxPositionMovementMovementDeceleration.SetNullableValue(cleaningInfo.PositionMovement.Movement.Deceleration);

            // The axis pattern enables each coordinate box. A disabled box is allowed to stay
            // empty on OK, because the null check there applies only to enabled boxes.
            numericTextBoxPositionMovementSpecifiedPositionX.Enabled = Define.IsEffectiveX(axisPattern);
            numericTextBoxPositionMovementSpecifiedPositionY.Enabled = Define.IsEffectiveY(axisPattern);
            numericTextBoxPositionMovementSpecifiedPositionZ.Enabled = Define.IsEffectiveZ(axisPattern);
            numericTextBoxPositionMovementSpecifiedPositionR.Enabled = Define.IsEffectiveR(axisPattern);

            // Starts at 1, so interpolate stays selectable while absolute and relative depend on
            // the Z axis. A stored absolute or relative type is still checked even when its button
            // is then disabled.
            for(int i=1;i<m_MovementTypes.Length;i++)
            {
                m_MovementTypes[i].RadioButton.Enabled = Define.IsEffectiveZ(axisPattern);
                m_MovementTypes[i].PictureBox.Enabled = Define.IsEffectiveZ(axisPattern);
            }
        }

        /// <summary>
        /// クリーニング設定を設定する
        /// </summary>
        /// <param name="cleaningInfo">クリーニング情報</param>
        private void SetupCleaning(CleaningInfo cleaningInfo)
        {

            // Same index contract as m_CleaningMethodTypes; this sets the radio state that
            // radioButtonCleaningMethod_CheckedChanged reads later in the constructor.
            m_CleaningMethodTypes[(int)cleaningInfo.CleaningDetails.Method.Type].Checked = true;

            numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.SetNullableValue((double?)cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.StartSignalOutputPortNumber);
            checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Checked = cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.OutputProgramSelectionSignal;
            // Example: OutputBits 0b0101 with a count of 4 checks B0 and B2 and clears B1 and B3.
            // Bits at or above the count are not read, and their boxes keep the designer's
            // unchecked state.
            for (int i = 0; i < m_programSelectionSignalOutportCount; i++)
            {
                if ((cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.OutputBits & (1 << i)) != 0)
                {
                    m_programSelectionSignalCheckBoxes[i].Checked = true;
                }
                else
                {
                    m_programSelectionSignalCheckBoxes[i].Checked = false;
                }
            }

            numericTextBoxCleaningMethodAirblowControlSignalOutportNumber.SetNullableValue((double?)cleaningInfo.CleaningDetails.Method.Airblow.ControlSignalOutportNumber);
            numericTextBoxCleaningMethodAirblowTime.SetNullableValue(cleaningInfo.CleaningDetails.Method.Airblow.Time);
            numericTextBoxCleaningMethodAirblowRepeat.SetNullableValue((double?)cleaningInfo.CleaningDetails.Method.Airblow.Repeat);
            numericTextBoxCleaningMethodAirblowInterval.SetNullableValue(cleaningInfo.CleaningDetails.Method.Airblow.Interval);

            // Maps the stored signal level to its caption and assigns that as the combo box text.
            // If no entry matches, the text assigned is the empty string.
            String typeStr = "";
            foreach (CombinationEnumStrSignalLevel combinationEnumStrSignalLevel in CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.CleaningInfoCleaningMethodOther.AvailableSignalLevelList)
            {
                if(combinationEnumStrSignalLevel.SignalLevel == cleaningInfo.CleaningDetails.Method.Other.Type)
                {
                    typeStr = combinationEnumStrSignalLevel.Caption;
                    break;
                }
            }
            comboBoxCleaningMethodOtherType.Text = typeStr;
            numericTextBoxCleaningMethodOtherSignalPortNumber.SetNullableValue((double?)cleaningInfo.CleaningDetails.Method.Other.SignalPortNumber);

            numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime.SetNullableValue(cleaningInfo.CleaningDetails.BeforeCleaningWaitTime);
            numericTextBoxCleaningWaitTimeAfterCleaningWaitTime.SetNullableValue(cleaningInfo.CleaningDetails.AfterCleaningWaitTime);

            // The name goes straight into the text box; its byte limit, 32 in the designer, is
            // enforced by MaxByteLengthTextBox.
            maxByteLengthTextBoxCleaningName.Text = cleaningInfo.Name;

        }
        /// <summary>
        /// フォームのキー押し下げイベント　Enterキーでフォーカスを移動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SolderingCleaningInfoSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form receives Enter before the focused
            // control does. Shift alone moves backward; any other modifier combination, such as
            // Ctrl+Shift, moves forward.
            if(e.KeyCode == Keys.Return)
            {
                bool forward = !(e.Modifiers == Keys.Shift);
                List<ContainerControl> controlList = new List<ContainerControl>();

                ContainerControl actiContainerControl = this;
                // Follows the ActiveControl chain down through nested ContainerControls. Each is
                // inserted at the front, so the innermost container is tried first.
                while(actiContainerControl.ActiveControl is ContainerControl)
                {
                    actiContainerControl = (ContainerControl)actiContainerControl.ActiveControl;
                    controlList.Insert(0,actiContainerControl);
                }

                foreach (ContainerControl control in controlList)
                {
                    // Wrap is false, so at the end of an inner container the call fails and the
                    // next outer container is tried instead of cycling inside the inner one.
                    if (control.SelectNextControl(control.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // Last resort at form level with wrap true, so focus cycles from the last control
                // to the first. Handled is set in every path, so Enter never reaches the focused
                // control.
                this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                e.Handled = true;

            }
        }

        private void SolderingCleaningInfoSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on OK and Cancel alike, so the remembered tab does not depend on how the dialog
            // closed.
            LastSelectedIndexTabPageTabControlBase = tabControlBase.SelectedIndex;
        }

        /// <summary>
        /// 指定位置に下降　チェックボックス子チェンジイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxPositionMovementMoveToSpecifiedPosition_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = false;
            if (checkBoxPositionMovementMoveToSpecifiedPosition.Checked)
            {
                enabled = true;
            }

            // Disabling a group box also makes its children's Enabled return false. buttonOk_Click
            // relies on this: with the box unchecked, empty position and movement fields are
            // accepted, and the relative-Z sign check is skipped.
            groupBoxPositionMovementSpecifiedPosition.Enabled = enabled;
            groupBoxPositionMovementMovement.Enabled = enabled;
        }
        /// <summary>
        /// The pictures act as clickable labels for the movement radio buttons. A disabled
        /// PictureBox raises no Click, so types disabled for the axis pattern cannot be chosen
        /// through the image either.
        /// </summary>
        private void pictureBoxInterpolateMove_Click(object sender, EventArgs e)
        {
            radioButtonPositionMovementMovementInterpolateMove.Checked = true;
        }

        private void pictureBoxAbsoluteCoordinates_Click(object sender, EventArgs e)
        {
            radioButtonPositionMovementMovementAbsoluteCoordinates.Checked = true;
        }

        private void pictureBoxRelativeCoordinates_Click(object sender, EventArgs e)
        {
            radioButtonPositionMovementMovementRelativeCoordinates.Checked = true;
        }

        /// <summary>
        /// Shared by all three radio buttons, so one switch runs it twice, once for the button that
        /// unchecks and once for the one that checks; the result is the same. Interpolate disables
        /// the three trigger-Z boxes, which lets OK accept them empty, and the checked type's
        /// picture gets a single border.
        /// </summary>
        private void radioButtonPositionMovementMovementType_CheckedChanged(object sender, EventArgs e)
        {
            numericTextBoxPositionMovementMovementStartTriggerZ.Enabled = !radioButtonPositionMovementMovementInterpolateMove.Checked;
            numericTextBoxPositionMovementMovementTopZ.Enabled = !radioButtonPositionMovementMovementInterpolateMove.Checked;
            numericTextBoxPositionMovementMovementEndTriggerZ.Enabled = !radioButtonPositionMovementMovementInterpolateMove.Checked;

            foreach (MovementType movementType in m_MovementTypes)
            {
                if (movementType.RadioButton.Checked)
                {
                    movementType.PictureBox.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    movementType.PictureBox.BorderStyle = BorderStyle.None;
                }
            }
        }

        /// <summary>
        /// Each method's panel is enabled only while its radio button is checked, so exactly one
        /// panel is active. The fields of inactive methods are still read on OK, but they may be
        /// empty.
        /// </summary>
        private void radioButtonCleaningMethod_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = false;
            if (radioButtonCleaningMethodExecuteCleaningProgram.Checked)
            {
                enabled = true;
            }
            flowLayoutPanelCleaningMethodExecuteCleaningProgram.Enabled = enabled;

            if (radioButtonCleaningMethodAirblow.Checked)
            {
                enabled = true;
            }
            else
            {
                enabled = false;
            }
            tableLayoutPanelCleaningMethodAirblow.Enabled = enabled;

            if (radioButtonCleaningMethodOther.Checked)
            {
                enabled = true;
            }
            else
            {
                enabled = false;
            }
            tableLayoutPanelCleaningMethodOther.Enabled = enabled;
        }

        private void checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = false;
            if (checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Checked)
            {
                enabled = true;
            }
            // The bit boxes are editable only while the selection-signal option is checked; bits
            // past the outport count stay disabled regardless, because their own Enabled is false.
            flowLayoutPanelCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Enabled = enabled;
        }

        private void numericTextBoxCleaningMethodAirblowRepeat_TextChanged(object sender, EventArgs e)
        {
            bool enabled = false;
            try
            {
                // The interval matters only for more than one blow. Example: a repeat of 1 or 0
                // disables the interval box, and 3 enables it. Any exception from reading the
                // value is swallowed, which leaves the box disabled.
                if ((int)numericTextBoxCleaningMethodAirblowRepeat.GetValue() > 1)
                {
                    enabled = true;
                }
            }
            catch
            {
            }

            numericTextBoxCleaningMethodAirblowInterval.Enabled = enabled;
        }

        private void comboBoxCleaningMethodOtherType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool enabled;
            // The cast works because the items added in the constructor are
            // CombinationEnumStrSignalLevel instances.
            CombinationEnumStrSignalLevel selectedItem = (CombinationEnumStrSignalLevel)comboBoxCleaningMethodOtherType.SelectedItem;

            // With no signal level (None) the port box is disabled, and OK then accepts it empty.
            enabled = selectedItem.SignalLevel == SignalLevel.None ? false : true;

            numericTextBoxCleaningMethodOtherSignalPortNumber.Enabled = enabled;
        }

        /// <summary>
        /// OKボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Builds a fresh object rather than editing the list entry, so a validation failure
            // leaves the caller's list unchanged.
            CleaningInfo cleaningInfo = new CleaningInfo();
            cleaningInfo.Defined = true;
            
            try
            {
                // 位置移動設定
                try
                {
                    cleaningInfo.PositionMovement.MoveToSpecifiedPosition = checkBoxPositionMovementMoveToSpecifiedPosition.Checked;
                    // Every field follows this pattern. It reads the nullable value, rejects null
                    // only when the box is enabled, and wraps any failure with the field's caption
                    // through Project.CreateExceptionMessage. The section catch then adds its
                    // prefix, and the first failure aborts the rest.
                    try { cleaningInfo.PositionMovement.Position.X = numericTextBoxPositionMovementSpecifiedPositionX.GetNullableValue(); if ((cleaningInfo.PositionMovement.Position.X == null) && (numericTextBoxPositionMovementSpecifiedPositionX.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0101 , exception)); }
                    try { cleaningInfo.PositionMovement.Position.Y = numericTextBoxPositionMovementSpecifiedPositionY.GetNullableValue(); if ((cleaningInfo.PositionMovement.Position.Y == null) && (numericTextBoxPositionMovementSpecifiedPositionY.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0102, exception)); }
                    try { cleaningInfo.PositionMovement.Position.Z = numericTextBoxPositionMovementSpecifiedPositionZ.GetNullableValue(); if ((cleaningInfo.PositionMovement.Position.Z == null) && (numericTextBoxPositionMovementSpecifiedPositionZ.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0103, exception)); }
                    try { cleaningInfo.PositionMovement.Position.R = numericTextBoxPositionMovementSpecifiedPositionR.GetNullableValue(); if ((cleaningInfo.PositionMovement.Position.R == null) && (numericTextBoxPositionMovementSpecifiedPositionR.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0104, exception)); }

                    // Falls back to the first arch type if no radio button is checked, which can
                    // happen because the designer checks none by default.
                    cleaningInfo.PositionMovement.Movement.Type = CleaningInfo.CleaningInfoPositionMovement.CleaningInfoMovement.AvailableArchType[0];
                    for (int i = 0; i < m_MovementTypes.Length; i++)
                    {
                        if (m_MovementTypes[i].RadioButton.Checked)
                        {
                             cleaningInfo.PositionMovement.Movement.Type = CleaningInfo.CleaningInfoPositionMovement.CleaningInfoMovement.AvailableArchType[i];
                            break;
                        }
                    }
                    try { cleaningInfo.PositionMovement.Movement.StartTriggerZ = numericTextBoxPositionMovementMovementStartTriggerZ.GetNullableValue(); if ((cleaningInfo.PositionMovement.Movement.StartTriggerZ == null) && (numericTextBoxPositionMovementMovementStartTriggerZ.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0106, exception)); }
                    try { cleaningInfo.PositionMovement.Movement.TopZ = numericTextBoxPositionMovementMovementTopZ.GetNullableValue(); if ((cleaningInfo.PositionMovement.Movement.TopZ == null) && (numericTextBoxPositionMovementMovementTopZ.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0107, exception)); }
                    try { cleaningInfo.PositionMovement.Movement.EndTriggerZ = numericTextBoxPositionMovementMovementEndTriggerZ.GetNullableValue(); if ((cleaningInfo.PositionMovement.Movement.EndTriggerZ == null) && (numericTextBoxPositionMovementMovementEndTriggerZ.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0108, exception)); }
                    try { cleaningInfo.PositionMovement.Movement.Velocity = (int?)numericTextBoxPositionMovementMovementVelocity.GetNullableValue(); if ((cleaningInfo.PositionMovement.Movement.Velocity == null) && (numericTextBoxPositionMovementMovementVelocity.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0084, exception)); }
                    try { cleaningInfo.PositionMovement.Movement.Acceleration = numericTextBoxPositionMovementMovementAcceleration.GetNullableValue(); if ((cleaningInfo.PositionMovement.Movement.Acceleration == null) && (numericTextBoxPositionMovementMovementAcceleration.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0085, exception)); }
                    try { cleaningInfo.PositionMovement.Movement.Deceleration = numericTextBoxPositionMovementMovementDeceleration.GetNullableValue(); if ((cleaningInfo.PositionMovement.Movement.Deceleration == null) && (numericTextBoxPositionMovementMovementDeceleration.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0086, exception)); }
                    // Relative moves require a nonzero EndTriggerZ, and StartTriggerZ and TopZ
                    // must not have the opposite sign from it; zero is allowed for both. Example:
                    // End 5, Start 2, Top 0 passes; End 5, Start -1 fails; End 0 fails. A null End
                    // makes both lifted comparisons false and also fails. The check is skipped
                    // when the relative button is disabled, either because of the Z axis or
                    // because its group is disabled.
                    if((cleaningInfo.PositionMovement.Movement.Type == ArchType.Relative) && (radioButtonPositionMovementMovementRelativeCoordinates.Enabled))
                    {
                        if (cleaningInfo.PositionMovement.Movement.EndTriggerZ > 0)
                        {
                            if ((cleaningInfo.PositionMovement.Movement.StartTriggerZ < 0) || (cleaningInfo.PositionMovement.Movement.TopZ < 0))
                            {
                                throw new Exception(Resources.ErrorString0127);
                            }
                        }
                        else if (cleaningInfo.PositionMovement.Movement.EndTriggerZ < 0)
                        {
                            if ((cleaningInfo.PositionMovement.Movement.StartTriggerZ > 0) || (cleaningInfo.PositionMovement.Movement.TopZ > 0))
                            {
                                throw new Exception(Resources.ErrorString0127);
                            }
                        }
                        else
                        {
                            throw new Exception(Resources.ErrorString0127);
                        }
                    }
                }
                catch (Exception exception)
                {
                    String message = exception.Message;
                    // Adds the position-movement section prefix in front of the field message; the
                    // outer catch shows it.
                    message = Resources.ErrorString0076 + message;
                    throw new Exception(message);
                }
                try
                {
                    // Same fallback as for the arch type: if no method radio button is checked,
                    // index 0 of AvailableCleaningMethodType is used.
                    cleaningInfo.CleaningDetails.Method.Type = CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.AvailableCleaningMethodType[0];
                    for (int i = 0; i < m_CleaningMethodTypes.Length; i++)
                    {
                        if (m_CleaningMethodTypes[i].Checked)
                        {
                            cleaningInfo.CleaningDetails.Method.Type = CleaningInfo.CleaningInfoCleaningDetails.CleaningInfoCleaningMethod.AvailableCleaningMethodType[i];
                            break;
                        }
                    }

                    try
                    {
                        try { cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.StartSignalOutputPortNumber = (int?)numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.GetNullableValue(); if ((cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.StartSignalOutputPortNumber == null) && (numericTextBoxCleaningMethodExecuteCleaningProgramStartSignalOutportNumber.Enabled)) { throw new ArgumentNullException(); } }
                        catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0112, exception)); }
                        cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.OutputProgramSelectionSignal = checkBoxCleaningMethodExecuteCleaningProgramOutpoutProgramSelectionSignal.Checked;
                        cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.OutputBits = 0;
                        // Rebuilds the mask from the enabled bit range only. Example: with a count
                        // of 4 and B0 and B3 checked, the mask is 1 | 8 = 9. Boxes at or above the
                        // count are ignored even if checked.
                        for (int i = 0; i < m_programSelectionSignalOutportCount; i++)
                        {
                            if (m_programSelectionSignalCheckBoxes[i].Checked)
                            {
                                cleaningInfo.CleaningDetails.Method.ExecuteCleaningProgram.OutputBits |= (1 << i);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        String message = exception.Message;
                        // This prefix and those of the airblow and other-method blocks are added
                        // inside the cleaning block, so the outer catch adds its own prefix in
                        // front. The message reads ErrorString0077, then the method prefix, then
                        // the field text.
                        message = Resources.ErrorString0078 + message;
                        throw new Exception(message);
                    }
                    try
                    {
                        try { cleaningInfo.CleaningDetails.Method.Airblow.ControlSignalOutportNumber = (int?)numericTextBoxCleaningMethodAirblowControlSignalOutportNumber.GetNullableValue(); if ((cleaningInfo.CleaningDetails.Method.Airblow.ControlSignalOutportNumber == null) && (numericTextBoxCleaningMethodAirblowControlSignalOutportNumber.Enabled)) { throw new ArgumentNullException(); } }
                        catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0115, exception)); }
                        try { cleaningInfo.CleaningDetails.Method.Airblow.Time = numericTextBoxCleaningMethodAirblowTime.GetNullableValue(); if ((cleaningInfo.CleaningDetails.Method.Airblow.Time == null) && (numericTextBoxCleaningMethodAirblowTime.Enabled)) { throw new ArgumentNullException(); } }
                        catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0116, exception)); }
                        try { cleaningInfo.CleaningDetails.Method.Airblow.Repeat = (int?)numericTextBoxCleaningMethodAirblowRepeat.GetNullableValue(); if ((cleaningInfo.CleaningDetails.Method.Airblow.Repeat == null) && (numericTextBoxCleaningMethodAirblowRepeat.Enabled)) { throw new ArgumentNullException(); } }
                        catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0117, exception)); }
                        try { cleaningInfo.CleaningDetails.Method.Airblow.Interval = numericTextBoxCleaningMethodAirblowInterval.GetNullableValue(); if ((cleaningInfo.CleaningDetails.Method.Airblow.Interval == null) && (numericTextBoxCleaningMethodAirblowInterval.Enabled)) { throw new ArgumentNullException(); } }
                        catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0118, exception)); }
                    }
                    catch (Exception exception)
                    {
                        String message = exception.Message;
                        message = Resources.ErrorString0079 + message;
                        throw new Exception(message);
                    }
                    try
                    {
                        // If nothing is selected, the cast yields null and reading SignalLevel
                        // throws. That is caught below and reported with the other-method prefix
                        // like any field error.
                        CombinationEnumStrSignalLevel combinationEnumStrSignalLevel = (CombinationEnumStrSignalLevel)comboBoxCleaningMethodOtherType.SelectedItem;
                        cleaningInfo.CleaningDetails.Method.Other.Type = combinationEnumStrSignalLevel.SignalLevel;

                        try { cleaningInfo.CleaningDetails.Method.Other.SignalPortNumber = (int?)numericTextBoxCleaningMethodOtherSignalPortNumber.GetNullableValue(); if ((cleaningInfo.CleaningDetails.Method.Other.SignalPortNumber == null) && (numericTextBoxCleaningMethodOtherSignalPortNumber.Enabled)) { throw new ArgumentNullException(); } }
                        catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0120, exception)); }
                    }
                    catch (Exception exception)
                    {
                        String message = exception.Message;
                        message = Resources.ErrorString0080 + message;
                        throw new Exception(message);
                    }
                    try { cleaningInfo.CleaningDetails.BeforeCleaningWaitTime = numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime.GetNullableValue(); if ((cleaningInfo.CleaningDetails.BeforeCleaningWaitTime == null) && (numericTextBoxCleaningWaitTimeBeforeCleaningWaitTime.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0122, exception)); }
                    try { cleaningInfo.CleaningDetails.AfterCleaningWaitTime = numericTextBoxCleaningWaitTimeAfterCleaningWaitTime.GetNullableValue(); if ((cleaningInfo.CleaningDetails.AfterCleaningWaitTime == null) && (numericTextBoxCleaningWaitTimeAfterCleaningWaitTime.Enabled)) { throw new ArgumentNullException(); } }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0123, exception)); }
                    // No null check here: an empty name is accepted as it is.
                    try { cleaningInfo.Name = maxByteLengthTextBoxCleaningName.Text; }
                    catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0111, exception)); }
                }
                catch (Exception exception)
                {
                    String message = exception.Message;
                    message = Resources.ErrorString0077 + message;
                    throw new Exception(message);
                }
            }
            catch (Exception exception)
            {
                // Shows the assembled message under the String0054 title. Returning keeps the
                // dialog open with all input intact and the list untouched.
                MessageBox.Show(exception.Message , Resources.String0054 , MessageBoxButtons.OK , MessageBoxIcon.Error);
                return;
            }

            // Reached only when every field has passed. The caller's list element is replaced in
            // place before the dialog closes with OK.
            m_cleaningInfoList[m_cleaningNumber] = cleaningInfo;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 移動の方法を表す列挙
        /// </summary>
        private class MovementType
        {
            /// <summary>
            /// Pairs a movement radio button with its picture so the handlers can move the border
            /// and set the enabled state of both together.
            /// </summary>
            public RadioButton RadioButton { get; set ; }
            public PictureBox PictureBox { get; set; }

            public MovementType(RadioButton radioButton, PictureBox pictureBox)
            {
                this.RadioButton = radioButton;
                this.PictureBox = pictureBox;
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true; base.Dispose then
        /// releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
