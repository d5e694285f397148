/*
 * Edits one element of either a feeder-position list or a discard-wait-position list in a modal
 * tabbed dialog. Which constructor runs sets the mode: it stores only that list, removes the tab
 * that belongs to the other mode, and copies the chosen element into the controls through the
 * Setup methods. Checkbox handlers enable or disable dependent inputs, and that enabled state
 * later decides which port numbers are mandatory. On OK, the matching SetInputDataToInstance
 * method builds a new element from the controls and replaces the list entry in place, but only if
 * every field converts. The selected tab is remembered per mode in static fields across instances.
 */
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Form;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator {
    /// <summary>
    /// 締めパターン作業位置情報入力設定フォームクラス
    /// </summary>
    public partial class ScrewTighteningWorkPositionInfoSettingForm : System.Windows.Forms.Form {
        /// <summary>
        /// 前回選択したタブページインデックス
        /// </summary>
        static private int? LastSelectedIndexTabPageFeederTabControlBase = null;
        /// <summary>
        /// 前回選択したタブページインデックス
        /// </summary>
        static private int? LastSelectedIndexTabPageDiscardScrewTabControlBase = null;
        /// <summary>
        /// 供給位置リスト
        /// </summary>
        private List<ScrewTighteningSpecification.FeederInfo> m_feederInfoList = null;
        /// <summary>
        /// 排出待機位置リスト
        /// </summary>
        private List<ScrewTighteningSpecification.DiscardScrewInfo> m_discardScrewInfoList = null;
        /// <summary>
        /// インデックス
        /// </summary>
        private int m_index = 0;
        /// <summary>
        /// ベースパネルリスト
        /// </summary>
        private List<Panel> m_basePanels = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScrewTighteningWorkPositionInfoSettingForm() {
            // Must run before anything else here: it creates every control that the following
            // lines and both mode constructors touch, and it wires the CheckedChanged, Click,
            // Load, KeyDown and FormClosing handlers.
            InitializeComponent();

            // コンボボックスにアイテムを追加
            this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel.Items.AddRange(ScrewTighteningSpecification.FeederInfo.ScrewTighteningFeederInfoConfirmScrewPresence.AvailableScrewPresenceSignalLevelList.ToArray());
            // The combo boxes are filled before the Setup methods run, because those select an
            // entry by assigning its caption to Text, and SetInputDataToInstanceFeeder casts
            // SelectedItem back to the item type. A value missing from these lists can be neither
            // shown nor saved.
            this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel.Items.AddRange(ScrewTighteningSpecification.FeederInfo.ScrewTighteningFeederInfoConfirmScrewPresence.AvailableRestartSignalLevelList.ToArray());
            // Driver rotation speed entries come from a separate list, and SetupFeedingMotion
            // matches them on DriverRotationSpeed rather than SignalLevel.
            this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed.Items.AddRange(ScrewTighteningSpecification.FeederInfo.ScrewTighteningFeederInfoScrewFeeding.AvailableDriverRotationSpeedList.ToArray());
        }

        /// <summary>
        /// 供給位置用コンストラクタ
        /// </summary>
        /// <param name="feederInfoList">供給位置リスト</param>
        /// <param name="index">リストインデックス</param>
        /// <param name="axisPattern">有効軸パターン</param>
        public ScrewTighteningWorkPositionInfoSettingForm(List<ScrewTighteningSpecification.FeederInfo> feederInfoList, int index, ushort axisPattern) : this() {
            // Only the feeder constructor calls SetAnytimeEffective on the work-position control.
            // All three position controls then receive the same visible-axis pattern value.
            this.userControlWorkPositionPositionMovement.SetAnytimeEffective();
            this.userControlWorkPositionPositionMovement.SetVisibleAxisPattern(7);
            this.userControlViaPointBeforePositionMovement.SetVisibleAxisPattern(7);
            this.userControlViaPointAfterPositionMovement.SetVisibleAxisPattern(7);
            // The caller's list reference is kept rather than copied, so the caller sees the
            // replacement made in SetInputDataToInstanceFeeder. A non-null m_feederInfoList is
            // also what marks this instance as feeder mode for FormClosing and buttonOk_Click.
            m_feederInfoList = feederInfoList;
            m_index = index;
            // Tab captions and via-point checkbox captions come from resources, so the same three
            // position tabs are labelled differently in each mode.
            this.tabPageWorkPosition.Text = Properties.Resources.String0195;
            this.tabPageViaPointBefore.Text = Properties.Resources.String0196;
            this.tabPageViaPointAfter.Text = Properties.Resources.String0197;
            this.userControlViaPointBeforePositionMovement.SetCheckBoxEffectiveCaption(Properties.Resources.String0201);
            this.userControlViaPointAfterPositionMovement.SetCheckBoxEffectiveCaption(Properties.Resources.String0202);

            // コントロールのサイズを調整
            NumericTextBox[] numericTextBoxes = { this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber, this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber, this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber };
            // Each port-number box is first sized with AdjustSize, then AdjustMaxWidth runs over
            // all three together.
            foreach(NumericTextBox numericTextBox in numericTextBoxes)
                numericTextBox.AdjustSize();
            ControlUtility.AdjustMaxWidth(numericTextBoxes);
            // comboBoxes is typed Control[] for AdjustMaxWidth. The two signal-level combos are
            // sized one by one first and then passed together, the same two-step pattern used for
            // the port-number boxes.
            Control[] comboBoxes = { this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel, this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel };
            ControlUtility.AdjustComboBoxSize(this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel);
            ControlUtility.AdjustComboBoxSize(this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel);
            ControlUtility.AdjustMaxWidth(comboBoxes);
            ControlUtility.AdjustComboBoxSize(this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed);
            this.numericTextBoxFeedingMotionScrewFeedingFeedingTime.AdjustSize();
            this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.AdjustSize();
            // The name box is sized for a string of MaxLength 'W' characters taken from
            // FeederInfo's Name attribute. The discard constructor uses DiscardScrewInfo's
            // instead.
            ControlUtility.AdjustTextBoxSize(this.maxByteLengthTextBoxNameName, new string('W', ScrewTighteningSpecification.FeederInfo.Attribute.Name.MaxLength));

            // フォーム上の文字列設定
            this.Text = Properties.Resources.String0191 + "[No." + StringUtility.ToString(index + 1) + "]";
            // 排出モーションタブを削除
            this.tabControlBase.TabPages.Remove(this.tabPageDiscardingMotion);

            // The element is only read here and passed to the Setup methods; the list entry is
            // replaced later, not modified. An index outside the list makes the List indexer throw
            // ArgumentOutOfRangeException. The title above shows the index one-based, so index 0
            // gives "[No.1]".
            ScrewTighteningSpecification.FeederInfo feederInfo = feederInfoList[index];
            // 作業位置移動
            SetupBypassMovement(feederInfo.BypassMovement, axisPattern);
            // 供給モーション
            SetupFeedingMotion(feederInfo);
            // 名称
            SetupName(feederInfo.Name);
            // チェック状態に応じてコントロールの有効・無効を設定
            checkBoxFeedingMotionConfirmScrewPresenceSignal_CheckedChanged(this, new EventArgs());
            // Together with the call just above, these direct calls bring the enabled state in
            // line with the loaded values. Setting Checked raises CheckedChanged only on an actual
            // change, so an unchanged box would otherwise leave its dependents enabled. The first
            // call already runs the next two handlers, and repeating them gives the same result.
            checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput_CheckedChanged(this, new EventArgs());
            checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal_CheckedChanged(this, new EventArgs());
            // The rotation-stop box is not part of the presence-signal chain, so it needs its own
            // call.
            checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding_CheckedChanged(this, new EventArgs());
            // Restores the tab last chosen in feeder mode. The index counts pages after the
            // discarding tab was removed, which is why each mode keeps its own static. Null means
            // no feeder-mode instance has closed yet.
            if(LastSelectedIndexTabPageFeederTabControlBase != null)
                this.tabControlBase.SelectedIndex = (int)LastSelectedIndexTabPageFeederTabControlBase;
        }

        /// <summary>
        /// 排出待機位置用コンストラクタ
        /// </summary>
        /// <param name="discardScrewInfoList">排出待機位置リスト</param>
        /// <param name="index">リストインデックス</param>
        /// <param name="axisPattern">有効軸パターン</param>
        public ScrewTighteningWorkPositionInfoSettingForm(List<ScrewTighteningSpecification.DiscardScrewInfo> discardScrewInfoList, int index, ushort axisPattern) : this() {
            // In discard mode all three position controls get the same visible-axis pattern value,
            // but SetAnytimeEffective is not called.
            this.userControlWorkPositionPositionMovement.SetVisibleAxisPattern(7);
            this.userControlViaPointBeforePositionMovement.SetVisibleAxisPattern(7);
            this.userControlViaPointAfterPositionMovement.SetVisibleAxisPattern(7);
            // A non-null m_discardScrewInfoList marks discard mode. m_feederInfoList stays null,
            // and FormClosing and buttonOk_Click test that field first.
            m_discardScrewInfoList = discardScrewInfoList;
            m_index = index;
            this.tabPageWorkPosition.Text = Properties.Resources.String0198;
            this.tabPageViaPointBefore.Text = Properties.Resources.String0199;
            this.tabPageViaPointAfter.Text = Properties.Resources.String0200;
            this.userControlViaPointBeforePositionMovement.SetCheckBoxEffectiveCaption(Properties.Resources.String0203);
            this.userControlViaPointAfterPositionMovement.SetCheckBoxEffectiveCaption(Properties.Resources.String0204);

            // コントロールのサイズを調整
            this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime.AdjustSize();
            // Only the discard wait-time box and the name box are resized here. The feeding-motion
            // controls sit on the tab removed below.
            ControlUtility.AdjustTextBoxSize(this.maxByteLengthTextBoxNameName, new string('W', ScrewTighteningSpecification.DiscardScrewInfo.Attribute.Name.MaxLength));

            // フォーム上の文字列設定
            this.Text = Properties.Resources.String0192 + "[No." + StringUtility.ToString(index + 1) + "]";
            // 供給モーションタブを削除
            this.tabControlBase.TabPages.Remove(this.tabPageFeedingMotion);

            // Same precondition as in feeder mode: index must lie inside discardScrewInfoList. No
            // CheckedChanged syncing follows, because the feeding-motion checkboxes are on the
            // removed tab.
            ScrewTighteningSpecification.DiscardScrewInfo discardScrewInfo = discardScrewInfoList[index];
            // 作業位置移動
            SetupBypassMovement(discardScrewInfo.BypassMovement, axisPattern);
            // 排出モーション
            SetupDiscardScrewMotion(discardScrewInfo);
            // 名称
            SetupName(discardScrewInfo.Name);
            // Restores the discard-mode tab index, counted after the feeding-motion tab was
            // removed.
            if(LastSelectedIndexTabPageDiscardScrewTabControlBase != null)
                this.tabControlBase.SelectedIndex = (int)LastSelectedIndexTabPageDiscardScrewTabControlBase;
        }

        /// <summary>
        /// 作業位置移動・待機位置情報を画面にセットアップする
        /// </summary>
        /// <param name="bypassMovement">作業位置移動・待機位置情報</param>
        /// <param name="axisPattern">有効軸バターン</param>
        private void SetupBypassMovement(ScrewTighteningSpecification.ScrewTighteningBypassMovement bypassMovement, ushort axisPattern) {
            // Each position control receives its part of the bypass movement together with
            // axisPattern. GetValue on the same controls is what the SetInputDataToInstance
            // methods read back.
            this.userControlWorkPositionPositionMovement.SetValue(bypassMovement.WorkPosition, axisPattern);
            this.userControlViaPointBeforePositionMovement.SetValue(bypassMovement.ViaPointBefore, axisPattern);
            this.userControlViaPointAfterPositionMovement.SetValue(bypassMovement.ViaPointAfter, axisPattern);
        }

        /// <summary>
        /// 供給位置供給モーションを画面にセットアップする
        /// </summary>
        /// <param name="feederInfo">供給モーション</param>
        private void SetupFeedingMotion(ScrewTighteningSpecification.FeederInfo feederInfo) {
            // ネジ有り確認のネジ有り確認信号
            this.checkBoxFeedingMotionConfirmScrewPresenceSignal.Checked = feederInfo.ConfirmScrewPresence.ConfirmScrewPresenceSignal;
            // The port number is restored even when its checkbox is off. Later, the enabled state,
            // not the value, decides whether an empty box is an error.
            this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.SetNullableValue(feederInfo.ConfirmScrewPresence.ScrewPresenceSignalInportNumber);
            // ネジ有り確認のネジ有り確認信号のON/OFFレベル
            string txt = "";
            // Maps the stored level to its caption by a linear search over the same list that
            // filled the combo; the first match wins. If nothing matches, txt stays empty and the
            // combo gets empty text.
            foreach(var instance in ScrewTighteningSpecification.FeederInfo.ScrewTighteningFeederInfoConfirmScrewPresence.AvailableScrewPresenceSignalLevelList) {
                if (instance.SignalLevel == feederInfo.ConfirmScrewPresence.ScrewPresenceSignalLevel) {
                    txt = instance.Caption;
                    break;
                }
            }
            // With DropDownList style, assigning Text selects the item whose displayed text equals
            // it. That is how the caption becomes the SelectedItem read back on OK.
            comboBoxFeedingMotionConfirmScrewPresenceSignalLevel.Text = txt;

            // ネジ有り確認のネジなし検出時の信号出力
            this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput.Checked = feederInfo.ConfirmScrewPresence.OutputScrewAbsenceDetectionSignal;
            // As with the presence-signal port, the output port is restored whether or not its
            // checkbox is on.
            this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.SetNullableValue(feederInfo.ConfirmScrewPresence.ScrewAbsenceDetectionSignalOutportNumber);

            // ネジ有り確認の再開信号待機のチェックボックスと再開信号用入力ポート番号
            this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal.Checked = feederInfo.ConfirmScrewPresence.WaitRestartSignal;
            this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.SetNullableValue(feederInfo.ConfirmScrewPresence.RestartSignalInportNumber);
            // ネジ有り確認の再開信号のON/OFFレベル
            txt = "";
            foreach(var instance in ScrewTighteningSpecification.FeederInfo.ScrewTighteningFeederInfoConfirmScrewPresence.AvailableRestartSignalLevelList) {
                if(instance.SignalLevel == feederInfo.ConfirmScrewPresence.RestartSignalLevel) {
                    txt = instance.Caption;
                    break;
                }
            }
            comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel.Text = txt;

            // ネジ送りのドライバ回転速度
            txt = "";
            // Same caption lookup, keyed on DriverRotationSpeed. This combo has no enabling
            // checkbox, and its selection is read unconditionally on OK.
            foreach(var instance in ScrewTighteningSpecification.FeederInfo.ScrewTighteningFeederInfoScrewFeeding.AvailableDriverRotationSpeedList) {
                if(instance.DriverRotationSpeed == feederInfo.ScrewFeeding.DriverRotationSpeed) {
                    txt = instance.Caption;
                    break;
                }
            }
            this.comboBoxFeedingMotionScrewFeedingDriverRotationSpeed.Text = txt;
            // ネジ送りの送り時間
            this.numericTextBoxFeedingMotionScrewFeedingFeedingTime.SetNullableValue(feederInfo.ScrewFeeding.FeedingTime);
            // ネジ送りのドライバ回転停止の有無
            this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding.Checked = feederInfo.ScrewFeeding.RotationStopEffective;
            // ネジ送りの回転停止後待機時間
            this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.SetNullableValue(feederInfo.ScrewFeeding.AfterRotationStopWaitTime);
        }

        /// <summary>
        /// 排出待機位置排出モーションを画面にセットアップする
        /// </summary>
        /// <param name="discardScrewInfo">排出待機位置排出モーション</param>
        private void SetupDiscardScrewMotion(ScrewTighteningSpecification.DiscardScrewInfo discardScrewInfo) {
            // 排出後待機時間
            this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime.SetNullableValue(discardScrewInfo.AfterDiscardingWaitTime);
        }

        /// <summary>
        /// 名称を画面にセットアップする
        /// </summary>
        /// <param name="name">名称</param>
        private void SetupName(string name) {
            // The text is assigned as-is; the designer sets MaxByteLength 32 on this box.
            this.maxByteLengthTextBoxNameName.Text = name;
        }

        /// <summary>
        /// ScrewTighteningWorkPositionInfoSettingForm_KeyDown のイベント ハンドラー
        /// EnterキーとShift+Enterキーによるフォーカス移動
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void ScrewTighteningWorkPositionInfoSettingForm_KeyDown(object sender, KeyEventArgs e) {
			// KeyPreview is set in the designer, so the form sees Enter before the focused control
			// does. Any modifiers other than Shift alone move forward: Ctrl+Enter advances and
			// Shift+Enter goes back.
			if(e.KeyCode == Keys.Enter) {
                bool forward = e.Modifiers != Keys.Shift;
                // アクティブコントロール直下からフォーカス移動を試す
                List<ContainerControl> containerList = new List<ContainerControl>();
				// Walks down the ActiveControl chain from the form, for example from the form into
				// a position user control. Each container is inserted at the front, so the
				// innermost container is tried first.
				ContainerControl container = this;

				while(container.ActiveControl is ContainerControl) {
					container = (ContainerControl)container.ActiveControl;
					containerList.Insert(0, container);
				}

				foreach(ContainerControl c in containerList) {
					// With wrap set to false, SelectNextControl returns false at the last (or
					// first) control of a container. The search then moves out to the next
					// enclosing container instead of cycling inside the inner one.
					if(c.SelectNextControl(c.ActiveControl, forward, true, true, false)) {
						// Marks Enter as handled so it is not passed on to the focused control
						// once focus has moved.
						e.Handled = true;
						return;
					}
				}

                // ルートコントロールを含むフォーカス移動
                this.SelectNextControl(this.ActiveControl, forward, true, true, true);
				// Reached when no nested container could move on. The form-level call above wraps
				// past the last control back to the first, and Enter is consumed even if focus did
				// not move.
				e.Handled = true;
			}
        }

        /// <summary>
        /// ScrewTighteningWorkPositionInfoSettingForm_FormClosing のイベント ハンドラー
        /// 選択していたタブのインデックスを記憶する
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void ScrewTighteningWorkPositionInfoSettingForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs on every close, whether from OK, Cancel or the window's close box. It stores
            // the current tab in the static for this instance's mode, and the constructors read it
            // back for the next instance.
            if(m_feederInfoList != null)
                LastSelectedIndexTabPageFeederTabControlBase = this.tabControlBase.SelectedIndex;
            else if(m_discardScrewInfoList != null)
                LastSelectedIndexTabPageDiscardScrewTabControlBase = this.tabControlBase.SelectedIndex;
        }

        /// <summary>
        /// buttonOk のクリック イベント ハンドラー
        /// 入力データをクラスインスタンスに設定
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void buttonOk_Click(object sender, EventArgs e) {
			// The mode comes from which list the constructor stored. A form built with the
			// parameterless constructor has neither list and gets Cancel.
			DialogResult dialogResult;
            if(m_feederInfoList != null)
                dialogResult = SetInputDataToInstanceFeeder();
            else if(m_discardScrewInfoList != null)
                dialogResult = SetInputDataToInstanceDiscardScrew();
            else
                dialogResult = DialogResult.Cancel;
            
            // Abort means validation failed and the error was already shown, so the form stays
            // open with the user's input intact. Any other result becomes the dialog result and
            // closes the form, which also runs FormClosing.
            if(dialogResult != DialogResult.Abort) {
                this.DialogResult= dialogResult;
                this.Close();
            }
        }

        /// <summary>
        /// 入力データをクラスインスタンスに設定
        /// </summary>
        /// <returns>DialogResult</returns>
        private DialogResult SetInputDataToInstanceFeeder() {
            // Values are gathered into a fresh FeederInfo, so the caller's list entry is untouched
            // unless every step succeeds.
            ScrewTighteningSpecification.FeederInfo feederInfo = new ScrewTighteningSpecification.FeederInfo();

            // 入力情報
            try {
                // Each block rethrows failures with a resource prefix for its section, and the
                // blocks nest, so messages are built from the inside out. For a bad
                // presence-signal port the text shown is ErrorString0110 + ErrorString0111 + the
                // result of CreateExceptionMessage on String0206 and the inner exception.
                try { // 作業位置移動
                    // Any exception from GetValue is rethrown as a plain Exception carrying only
                    // the prefixed message.
                    feederInfo.BypassMovement.WorkPosition = this.userControlWorkPositionPositionMovement.GetValue();
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0102 + message;
                    throw new Exception(message);
                }

                try { // 待機位置移動１
                    feederInfo.BypassMovement.ViaPointBefore = this.userControlViaPointBeforePositionMovement.GetValue();
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0103 + message;
                    throw new Exception(message);
                }

                try { // 待機位置移動２
                    feederInfo.BypassMovement.ViaPointAfter = this.userControlViaPointAfterPositionMovement.GetValue();
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0104 + message;
                    throw new Exception(message);
                }

                try { // ネジ有り確認モーション
                    try { // ネジ有り確認のネジ有り確認信号
                        feederInfo.ConfirmScrewPresence.ConfirmScrewPresenceSignal = checkBoxFeedingMotionConfirmScrewPresenceSignal.Checked;
                        try {
                            // An empty box yields a null int?; otherwise the value is cast to int.
                            // The designer limits these boxes to four integer digits, no decimals
                            // and no minus sign, so input runs from 0 to 9999.
                            feederInfo.ConfirmScrewPresence.ScrewPresenceSignalInportNumber = this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.GetNullableValue() == null ? (int?)null : (int)this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.GetNullableValue();

                            // An empty port number is accepted only while its box is disabled,
                            // that is, while its checkbox is off. Enabled and empty throws
                            // ArgumentNullException, which the catch turns into a captioned
                            // message.
                            if (feederInfo.ConfirmScrewPresence.ScrewPresenceSignalInportNumber == null && this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.Enabled)
                                throw new System.ArgumentNullException();
                        } catch (Exception ex) {
                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0206, ex));
                        }

                        // If nothing is selected, the as-cast yields null and reading SignalLevel
                        // throws NullReferenceException, which the enclosing catches report like
                        // any other input error. The level is read even while the combo is
                        // disabled.
                        var signalLevelObj = this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel.SelectedItem as CombinationEnumStrSignalLevel;
                        feederInfo.ConfirmScrewPresence.ScrewPresenceSignalLevel = signalLevelObj.SignalLevel;

                        feederInfo.ConfirmScrewPresence.OutputScrewAbsenceDetectionSignal = checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput.Checked;
                        try {
                            feederInfo.ConfirmScrewPresence.ScrewAbsenceDetectionSignalOutportNumber = this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.GetNullableValue() == null ? (int?)null : (int)this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.GetNullableValue();
                            
                            // Per the CheckedChanged handlers, this box is enabled only when both
                            // the presence-signal and absence-output checkboxes are checked. The
                            // output port is mandatory only in that case.
                            if (feederInfo.ConfirmScrewPresence.ScrewAbsenceDetectionSignalOutportNumber == null && this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.Enabled)
                                throw new System.ArgumentNullException();
                        } catch(Exception ex) {
                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0209, ex));
                        }

                        feederInfo.ConfirmScrewPresence.WaitRestartSignal = checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal.Checked;
                        try {
                            feederInfo.ConfirmScrewPresence.RestartSignalInportNumber = this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.GetNullableValue() == null ? (int?)null : (int)this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.GetNullableValue();

                            // Likewise, the restart port is required only while both the
                            // presence-signal and wait-restart checkboxes are checked.
                            if (feederInfo.ConfirmScrewPresence.RestartSignalInportNumber == null && this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.Enabled)
                                throw new System.ArgumentNullException();
                        } catch(Exception ex) {
                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0211, ex));
                        }

                        // The restart level is read whether or not its combo is enabled, so a
                        // selection is needed in either state.
                        signalLevelObj = this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel.SelectedItem as CombinationEnumStrSignalLevel;
                        feederInfo.ConfirmScrewPresence.RestartSignalLevel = signalLevelObj.SignalLevel;
                    } catch(Exception ex) {
                        string message = ex.Message;
                        message = Properties.Resources.ErrorString0111 + message;
                        throw new Exception(message);
                    }

                    try { // ネジ送りモーション
                        // The rotation-speed item is cast to
                        // CombinationEnumStrDriverRotationSpeed, and the same null rule as for the
                        // level combos applies.
                        var screwTighteningConfirmScrewPresenceDriverRotationSpeedObj = comboBoxFeedingMotionScrewFeedingDriverRotationSpeed.SelectedItem as ScrewTighteningSpecification.CombinationEnumStrDriverRotationSpeed;
                        feederInfo.ScrewFeeding.DriverRotationSpeed = screwTighteningConfirmScrewPresenceDriverRotationSpeedObj.DriverRotationSpeed;
                        try {
                            // FeedingTime is stored exactly as GetNullableValue returns it, with
                            // no enabled-state check. The box takes two integer and two decimal
                            // digits without a minus sign, for example 12.34.
                            feederInfo.ScrewFeeding.FeedingTime = this.numericTextBoxFeedingMotionScrewFeedingFeedingTime.GetNullableValue();
                        } catch(Exception ex) {
                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0214, ex));
                        }

                        feederInfo.ScrewFeeding.RotationStopEffective = checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding.Checked;
                        try {
                            feederInfo.ScrewFeeding.AfterRotationStopWaitTime = this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.GetNullableValue();

                            // The wait time is mandatory only while the rotation-stop checkbox
                            // keeps its box enabled.
                            if (feederInfo.ScrewFeeding.AfterRotationStopWaitTime == null && this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.Enabled)
                                throw new System.ArgumentNullException();
                        } catch (Exception ex) {
                            throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0216, ex));
                        }
                    } catch(Exception ex) {
                        string message = ex.Message;
                        message = Properties.Resources.ErrorString0112 + message;
                        throw new Exception(message);
                    }
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0110 + message;
                    throw new Exception(message);
                }

                // The name is outside the presence and feeding sections, so its message carries
                // only the String0217 caption. The discard method also adds ErrorString0113.
                try { // 名称
                    feederInfo.Name = this.maxByteLengthTextBoxNameName.Text;
                } catch(Exception ex) {
                    throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0217, ex));
                }
            } catch(Exception ex) {
                // All wrapped messages end up here. Each OK click shows one error box for the
                // first failing field, because each step throws out of the whole block.
                MessageBox.Show(ex.Message, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return DialogResult.Abort;
            }

            // 値の設定
            m_feederInfoList[m_index] = feederInfo;

            // Reached only after the entry in the caller's list was replaced.
            return DialogResult.OK;
        }

        /// <summary>
        /// 入力データをクラスインスタンスに設定
        /// </summary>
        /// <returns>DialogResult</returns>
        private DialogResult SetInputDataToInstanceDiscardScrew() {
            // Mirrors the feeder method with its own resource prefixes. After the three positions
            // there are only two sections: the wait time after discarding and the name.
            ScrewTighteningSpecification.DiscardScrewInfo discardScrewInfo = new ScrewTighteningSpecification.DiscardScrewInfo();

            // 入力情報
            try {
                try { // 作業位置移動
                    discardScrewInfo.BypassMovement.WorkPosition = this.userControlWorkPositionPositionMovement.GetValue();
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0105 + message;
                    throw new Exception(message);
                }

                try { // 待機位置移動１
                    discardScrewInfo.BypassMovement.ViaPointBefore = this.userControlViaPointBeforePositionMovement.GetValue();
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0106 + message;
                    throw new Exception(message);
                }

                try { // 待機位置移動２
                    discardScrewInfo.BypassMovement.ViaPointAfter = this.userControlViaPointAfterPositionMovement.GetValue();
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0107 + message;
                    throw new Exception(message);
                }

                try { // 排出後待機時間
                    try {
                        // Stored exactly as GetNullableValue returns it, with no enabled-state
                        // check like the one on the feeder ports.
                        discardScrewInfo.AfterDiscardingWaitTime = this.numericTextBoxDiscardScrewMotionAfterDiscardingWaitTime.GetNullableValue();
                    } catch(Exception ex) {
                        throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0218, ex));
                    }
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0114 + message;
                    throw new Exception(message);
                }

                try { // 名称
                    try {
                        discardScrewInfo.Name = this.maxByteLengthTextBoxNameName.Text;
                    } catch(Exception ex) {
                        throw new Exception(Project.CreateExceptionMessage(Properties.Resources.String0217, ex));
                    }
                } catch(Exception ex) {
                    string message = ex.Message;
                    message = Properties.Resources.ErrorString0113 + message;
                    throw new Exception(message);
                }
            } catch(Exception ex) {
                // Same reporting as the feeder path: the first failure is shown, and Abort keeps
                // the dialog open.
                MessageBox.Show(ex.Message, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return DialogResult.Abort;
            }

            // 値の設定
            m_discardScrewInfoList[m_index] = discardScrewInfo;

            // The entry at m_index now holds the new DiscardScrewInfo instance, which replaces the
            // old object rather than editing it.
            return DialogResult.OK;
        }

        /// <summary>
        /// ScrewTighteningWorkPositionInfoSettingForm_Load のイベント ハンドラー
        /// フォームの位置を設定
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void ScrewTighteningWorkPositionInfoSettingForm_Load(object sender, EventArgs e) {
            // Location and size are captured before resizing so the form can be re-centred on its
            // earlier centre afterwards.
            System.Drawing.Point parentFormLocation = this.Location;
            // Example: a form at (100, 100) sized 400x300 that grows to 500x350 moves to (100 +
            // (400 - 500) / 2, 100 + (300 - 350) / 2) = (50, 75), keeping its centre at (300,
            // 250). The panel list includes the panels of both motion tabs, although the
            // constructor removed one of those tabs.
            System.Drawing.Size parentFormSize = this.Size;

            // タブページ大きさ統一のためのパネルリスト作成
            m_basePanels = new List<Panel> { this.panelWorkPositionBase, this.panelViaPointBeforeBase, this.panelViaPointAfterBase, this.flowLayoutPanelFeedingMotionBase, this.tableLayoutPanelDiscardingMotionBase, this.flowLayoutPanelNameBase };

            // タブコントロールのサイズを調整
            ControlUtility.AdjustTabControlSize(this.tabControlBase, m_basePanels);

            // サイズ調整前のフォームの中心に位置を合わせる
            this.Location = new System.Drawing.Point(
                parentFormLocation.X + (parentFormSize.Width - this.Width) / 2, 
                parentFormLocation.Y + (parentFormSize.Height - this.Height) / 2);
        }

        /// <summary>
        /// UserControlWorkPositionPositionMovementのCheckBoxEffectiveChanged のイベント ハンドラー
        /// 有効チェックボックスのチェック状態を次の移動位置設定のコントロールへ反映
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void userControlWorkPositionPositionMovement_CheckBoxEffectiveChanged(object sender, EventArgs e) {
            // sender is cast to CheckBox, so the user control must raise this event with its
            // checkbox as sender. Unchecking disables the whole ViaPointBefore position control
            // and leaves ViaPointAfter alone.
            this.userControlViaPointBeforePositionMovement.Enabled = ((CheckBox)sender).Checked ? true : false;
        }

        /// <summary>
        /// checkBoxFeedingMotionConfirmScrewPresenceSignal のチェック状態変更を処理します
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxFeedingMotionConfirmScrewPresenceSignal_CheckedChanged(object sender, EventArgs e) {
            // The presence-signal checkbox controls its whole group. It gates its own port and
            // level fields and the enabled state of the absence-output and wait-restart
            // checkboxes, then re-runs their handlers so their fields follow. Example: unchecking
            // it disables the output port box even if the absence-output box stays checked.
            bool enabled = this.checkBoxFeedingMotionConfirmScrewPresenceSignal.Checked ? true : false;
            this.labelFeedingMotionConfirmScrewPresenceSignalInportNumber.Enabled = enabled;
            this.numericTextBoxFeedingMotionConfirmScrewPresenceSignalInportNumber.Enabled = enabled;
            this.comboBoxFeedingMotionConfirmScrewPresenceSignalLevel.Enabled = enabled;
            this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput.Enabled = enabled;
            checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput_CheckedChanged(this, new EventArgs());
            this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal.Enabled = enabled;
            checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal_CheckedChanged(this, new EventArgs());
        }

        /// <summary>
        /// checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput のチェック状態変更を処理します
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput_CheckedChanged(object sender, EventArgs e) {
            // Fields are enabled only when both checkboxes are checked, because a disabled
            // checkbox keeps its Checked value.
            bool enabled = this.checkBoxFeedingMotionConfirmScrewPresenceSignal.Checked && this.checkBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutput.Checked ? true : false;
            this.labelFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.Enabled = enabled;
            this.numericTextBoxFeedingMotionConfirmScrewPresenceScrewAbsenceDetectionSignalOutportNumber.Enabled = enabled;
        }

        /// <summary>
        /// checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal のチェック状態変更を処理します
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal_CheckedChanged(object sender, EventArgs e) {
            // Same two-level rule for the restart port and its level combo. A disabled combo keeps
            // its selection, which is still read on OK.
            bool enabled = this.checkBoxFeedingMotionConfirmScrewPresenceSignal.Checked && this.checkBoxFeedingMotionConfirmScrewPresenceWaitRestartSignal.Checked? true : false;
            this.labelFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.Enabled = enabled;
            this.numericTextBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalInportNumber.Enabled = enabled;
            this.comboBoxFeedingMotionConfirmScrewPresenceWaitRestartSignalLevel.Enabled = enabled;
        }

        /// <summary>
        /// checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding のチェック状態変更を処理します
        /// </summary>
        /// <param name="sender">このイベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding_CheckedChanged(object sender, EventArgs e) {
            // The wait time and its unit label follow only the rotation-stop checkbox. Unchecking
            // it makes an empty wait time acceptable in SetInputDataToInstanceFeeder.
            bool enabled = this.checkBoxFeedingMotionScrewFeedingDriverRotationStopAfterFeeding.Checked ? true : false;
            this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTime.Enabled = enabled;
            this.numericTextBoxFeedingMotionScrewFeedingAfterRotationStopWaitTime.Enabled = enabled;
            this.labelFeedingMotionScrewFeedingAfterRotationStopWaitTimeUnit.Enabled = enabled;
        }
    }
}
