/*
 * A modal dialog that collects the settings for a spiral move: centre and end points, pitch,
 * spiral type, whether the outer end is closed, and the winding direction. The constructor fills
 * the controls from static fields and from the points passed in. It derives the radius as the
 * centre-to-end distance and the turn count as the ceiling of radius divided by pitch. TextChanged
 * handlers recompute the radius and turn count while the user types. When the dialog closes with
 * OK, FormClosing validates the input and copies it into the static fields and the output
 * properties. If validation fails, it cancels the close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Action = BranoFen.Windows.SelGenerator.Action;
using Utility = BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// うず巻を指定するフォーム
    /// </summary>
    public class InputSpiralConditionForm : System.Windows.Forms.Form
    {
        #region 入力用フィールド
        /// <summary>
        /// These settings are static, so every instance shares them, and the values from the last
        /// accepted dialog become the defaults for the next one.
        /// </summary>
        private static Action.SpiralMoveMaker.SpiralType m_type = Action.SpiralMoveMaker.SpiralType.HalfCircle;
        private static int m_turnCount = 1;
        private static bool m_closeOuter = false;
        private static Action.SpiralMoveMaker.SpiralDirection m_direction = Action.SpiralMoveMaker.SpiralDirection.InToOut;
        /// <summary>
        /// The constructor may lower this to the radius, and the lowered value stays in the static
        /// field even if the dialog is then cancelled.
        /// </summary>
        private static double m_pitch = 1.0d;
        #endregion

        #region 出力用プロパティ
        /// <summary>
        /// Unlike the centre and end points below, the properties in this region return the shared
        /// static fields, not per-instance values.
        /// </summary>
        public Action.SpiralMoveMaker.SpiralType SpiralType
        {
            get { return m_type; }
        }
        public int TurnCount
        {
            get { return m_turnCount; }
        }
        public bool CloseOuter
        {
            get { return m_closeOuter; }
        }
        public Action.SpiralMoveMaker.SpiralDirection Direction
        {
            get { return m_direction; }
        }
        #endregion

        #region 出力用その他のフィールド
        /// <summary>
        /// ViewTextCalculateDistanceRadius rewrites both points whenever all four coordinates
        /// parse, and FormClosing sets them again on OK.
        /// </summary>
        private Utility.Vector2 m_centerLocation;
        private Utility.Vector2 m_endLocation;
        /// <summary>
        /// Last computed centre-to-end distance, which ViewTextBoxTurnCount divides by the pitch;
        /// it keeps its old value while any coordinate fails to parse.
        /// </summary>
        private double m_radius;

        public Utility.Vector2 CenterLocation
        {
            get { return m_centerLocation; }
        }
        public Utility.Vector2 EndLocation
        {
            get { return m_endLocation; }
        }
        /// <summary>
        /// Returns the static pitch, which FormClosing updates only after a successful OK.
        /// </summary>
        public double Pitch
        {
            get { return m_pitch; }
        }
        #endregion

        /// <summary>
        /// Margin in pixels kept around tableLayoutPanelAll on every side of the client area.
        /// </summary>
        const int HorizontalSpace = 10;
        const int VerticalSpace = 10;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="centerLocation">初期値の中心位置</param>
        /// <param name="endLocation">初期値の終了位置</param>
        public InputSpiralConditionForm(Utility.Vector2 centerLocation, Utility.Vector2 endLocation)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            // サイズ調整
            NumericTextBox[] numericTextBoxes = {numericTextBoxCenterX, numericTextBoxCenterY, numericTextBoxEndX,
                            numericTextBoxEndY, numericTextBoxRadius, numericTextBoxPitch, numericTextBoxTurnCount};
            foreach (NumericTextBox item in numericTextBoxes)
            {
                item.AdjustSize();
            }
            // Each box is sized for its own content first, and the whole group is then passed to
            // AdjustMaxWidth together.
            Utility.ControlUtility.AdjustMaxWidth(numericTextBoxes);

            // 全体へのマージンを作るためTableLayoutPanelのサイズを自動変更して調整
            // 縮めたのち、マージンの分広げて求める
            tableLayoutPanelAll.Size = new Size(0, 0);
            // The panel is shifted by the margin here, and the ClientSize set at the end adds the
            // same margin on the right and bottom, e.g. a 300x200 panel at (10,10) gives a 320x220
            // client area.
            tableLayoutPanelAll.Left = HorizontalSpace;
            tableLayoutPanelAll.Top = VerticalSpace;

            // 渦巻の回転
            switch (m_type)
            {
                // There is no default case, so any other type value leaves the radio buttons as
                // the designer set them, with HalfCircle checked.
                case Action.SpiralMoveMaker.SpiralType.HalfCircle:
                    radioButtonHalfCircle.Checked = true;
                    radioButtonQuarterCircle.Checked = false;
                    break;
                case Action.SpiralMoveMaker.SpiralType.QuarterCircle:
                    radioButtonHalfCircle.Checked = false;
                    radioButtonQuarterCircle.Checked = true;
                    break;
            }
            // 渦巻の段数
            numericTextBoxTurnCount.SetValue(m_turnCount);

            // 渦巻の外側を閉じるかどうか
            if (m_closeOuter)
            {
                radioButtonOpen.Checked = false;
                radioButtonClosed.Checked = true;
            }
            else
            {
                radioButtonOpen.Checked = true;
                radioButtonClosed.Checked = false;
            }
            // Any value other than InToOut is shown as OutToIn.
            if (m_direction == Action.SpiralMoveMaker.SpiralDirection.InToOut)
            {
                radioButtonInToOut.Checked = true;
                radioButtonOutToIn.Checked = false;
            }
            else
            {
                radioButtonInToOut.Checked = false;
                radioButtonOutToIn.Checked = true;
            }

            // 初期入力値をセット
            numericTextBoxCenterX.SetValue(centerLocation.X);
            numericTextBoxCenterY.SetValue(centerLocation.Y);
            numericTextBoxEndX.SetValue(endLocation.X);
            numericTextBoxEndY.SetValue(endLocation.Y);
            // For example, centre (0,0) and end (3,4) give a radius of 5.
            m_radius = Utility.Vector2.CalculateDistance(centerLocation, endLocation);
            numericTextBoxRadius.SetValue(m_radius);
            // Clamping keeps radius / pitch at or above 1 for a positive radius, so at least one
            // turn is shown.
            if (m_pitch > m_radius)
            {
                m_pitch = m_radius;
            }
            numericTextBoxPitch.SetValue(m_pitch);
            // This replaces the turn count set from m_turnCount above; radius 5 with pitch 2 gives
            // ceil(2.5) = 3 turns.
            numericTextBoxTurnCount.SetValue(Math.Ceiling(m_radius / m_pitch));

            // The panel's size here is whatever it has after the layout steps above, plus the
            // margins.
            ClientSize = new Size(tableLayoutPanelAll.Size.Width + tableLayoutPanelAll.Left + HorizontalSpace,
                                  tableLayoutPanelAll.Size.Height + tableLayoutPanelAll.Top + VerticalSpace);
        }
        #endregion

        #region フォームが閉じるとき(OKの場合)呼ばれるイベント：現在値を出力
        /// <summary>
        /// Runs on every close, but only an OK result is validated and stored; cancelling leaves
        /// all the stored values untouched.
        /// </summary>
        private void InputSpiralConditionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK以外なら今の入力値の振り替えしを行わない
            if (DialogResult.OK != DialogResult)
            {
                return;
            }
            // ピッチの入力値
            double pitch;
            // Any failure shows the message in an error box and sets e.Cancel, so the dialog stays
            // open for correction.
            try
            {
                // どちらかにチェックがついているとき
                if (radioButtonHalfCircle.Checked)
                {
                    // The type and direction are written to the static fields before the text
                    // checks, so a rejected close still leaves them changed.
                    m_type = Action.SpiralMoveMaker.SpiralType.HalfCircle;
                }
                else if (radioButtonQuarterCircle.Checked)
                {
                    m_type = Action.SpiralMoveMaker.SpiralType.QuarterCircle;
                }
                else
                {
                    // Reached only when neither type radio button is checked.
                    throw new Exception(Properties.Resources.ErrorString0022);
                }

                // 渦巻の方向
                if (radioButtonInToOut.Checked)
                {
                    m_direction = Action.SpiralMoveMaker.SpiralDirection.InToOut;
                }
                else
                {
                    m_direction = Action.SpiralMoveMaker.SpiralDirection.OutToIn;
                }

                // テキストボックスが入力されていないとき
                if (!CheckInputText())
                {
                    throw new Exception(Properties.Resources.ErrorString0022);
                }
                pitch = numericTextBoxPitch.GetValue();
                // Rejects a pitch that MathUtility.IsZero treats as zero at tolerance
                // double.Epsilon.
                if (Utility.MathUtility.IsZero(pitch, double.Epsilon))
                {
                    throw new Exception(Properties.Resources.ErrorString0022);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // Reached only after validation passes, so the outputs are set together from the
            // current text boxes.
            m_centerLocation = new Utility.Vector2(numericTextBoxCenterX.GetValue(), numericTextBoxCenterY.GetValue());
            m_endLocation = new Utility.Vector2(numericTextBoxEndX.GetValue(), numericTextBoxEndY.GetValue());
            // The box holds a ceiling value with zero decimal digits, so the int cast does not
            // drop a fraction.
            m_turnCount = (int)numericTextBoxTurnCount.GetValue();
            m_pitch = pitch;
            m_closeOuter = radioButtonClosed.Checked;
        }
        #endregion

        #region 中心位置、終了位置の入力値が変更されたら　距離と段数の表示も更新
        /// <summary>
        /// InitializeComponent attaches this one handler to all four coordinate boxes, not only
        /// CenterX.
        /// </summary>
        private void numericTextBoxCenterX_TextChanged(object sender, EventArgs e)
        {
            ViewTextCalculateDistanceRadius();
        }
        #endregion

        #region ピッチ値の入力値が変更されたら段数を変更
        /// <summary>
        /// Only the turn count depends on the pitch; the radius is unaffected.
        /// </summary>
        private void numericTextBoxPitch_TextChanged(object sender, EventArgs e)
        {
            ViewTextBoxTurnCount();
        }
        #endregion

        #region 距離と半径をテキストに入力
        /// <summary>
        /// 距離と半径をテキストに入力
        /// </summary>
        private void ViewTextCalculateDistanceRadius()
        {
            // If any coordinate fails to parse, the radius box is cleared and the turn count is
            // not recomputed.
            if (!CheckInputLocation())
            {
                numericTextBoxRadius.Text = "";
                return;
            }

            m_centerLocation = new Utility.Vector2(numericTextBoxCenterX.GetValue(), numericTextBoxCenterY.GetValue());
            m_endLocation = new Utility.Vector2(numericTextBoxEndX.GetValue(), numericTextBoxEndY.GetValue());

            // The radius must be stored before ViewTextBoxTurnCount runs, because that method
            // reads m_radius.
            m_radius = Utility.Vector2.CalculateDistance(m_centerLocation, m_endLocation);
            numericTextBoxRadius.SetValue(m_radius);
            ViewTextBoxTurnCount();
        }
        #endregion

        #region 段数をテキストに入力
        /// <summary>
        /// 段数をテキストに入力
        /// </summary>
        private void ViewTextBoxTurnCount()
        {
            // テキストボックスが入力されていないとき
            if (!CheckInputText())
            {
                // Cleared rather than left stale when a coordinate or the pitch is missing.
                numericTextBoxTurnCount.Text = "";
                return;
            }

            // The guard avoids dividing by a zero pitch; for example, radius 10 with pitch 3 gives
            // ceil(3.33) = 4.
            if (numericTextBoxPitch.GetValue() > 0.0d)
            {
                numericTextBoxTurnCount.SetValue(Math.Ceiling(m_radius / numericTextBoxPitch.GetValue()));
            }
            else
            {
                numericTextBoxTurnCount.Text = "";
            }
        }
        #endregion

        #region 入力値のチェック
        /// <summary>
        /// xy座標の入力値が数値として正常なものか調べる
        /// </summary>
        /// <returns></returns>
        private bool CheckInputLocation()
        {
            double tmp;
            // Only whether the text parses matters, so the parsed value in tmp is discarded.
            if (!double.TryParse(numericTextBoxCenterX.Text, out tmp))
            {
                return false;
            }
            if (!double.TryParse(numericTextBoxCenterY.Text, out tmp))
            {
                return false;
            }
            if (!double.TryParse(numericTextBoxEndX.Text, out tmp))
            {
                return false;
            }
            if (!double.TryParse(numericTextBoxEndY.Text, out tmp))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// ピッチ値が入力されているか調べる
        /// </summary>
        /// <returns></returns>
        private bool CheckInputPitch()
        {
            // Checks only that the text is not empty, not that it parses as a number.
            if (numericTextBoxPitch.Text.Length == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 座標とピッチの入力値が正常なものか調べる
        /// </summary>
        /// <returns></returns>
        private bool CheckInputText()
        {
            // Both the four coordinates and the pitch must pass for the turn count to be computed
            // or the OK to be accepted.
            if (!CheckInputLocation() || !CheckInputPitch())
            {
                return false;
            }
            return true;
        }
        #endregion

        #region フォームで Enter キーが押されたイベント
        /// <summary>
        /// フォームで Enter キーが押されたイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputSpiralConditionForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter キーのとき
            if (e.KeyCode == Keys.Return)
            {
                // Shift キーを押し下げているときは前へ、それ以外は次へ移動
                Boolean forward = !(e.Modifiers == Keys.Shift);

                // アクティブなコンテナコントロールを内側のものから順に並べる
                List<ContainerControl> containerList = new List<ContainerControl>();
                // KeyPreview is set, so the form sees Enter before the focused control does; only
                // Shift alone moves backward, and any other modifier combination moves forward.
                ContainerControl container = this;
                // Follows the chain of active controls downward while each one is a container,
                // inserting at the front so the innermost container ends up first.
                while (container.ActiveControl is ContainerControl)
                {
                    container = (ContainerControl)container.ActiveControl;
                    containerList.Insert(0, container);
                }
                foreach (ContainerControl containerControl in containerList)
                {
                    // Each container tries to move within itself without wrapping, so focus leaves
                    // a nested container only when it has no further control.
                    if (containerControl.SelectNextControl(containerControl.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                // If no nested container could move, the form itself moves focus with wrapping, so
                // Enter on the last control returns to the first.
                SelectNextControl(this.ActiveControl, forward, true, true, true);

                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The managed components are disposed only when disposing is true; base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSpiralConditionForm));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelEndTitle = new System.Windows.Forms.Label();
            this.labelEndX = new System.Windows.Forms.Label();
            this.labelCenterY = new System.Windows.Forms.Label();
            this.labelEndY = new System.Windows.Forms.Label();
            this.labelPitch = new System.Windows.Forms.Label();
            this.labelTurnCount = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelOuter = new System.Windows.Forms.Label();
            this.tableLayoutPanelType = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonHalfCircle = new System.Windows.Forms.RadioButton();
            this.radioButtonQuarterCircle = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelOuter = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonOpen = new System.Windows.Forms.RadioButton();
            this.radioButtonClosed = new System.Windows.Forms.RadioButton();
            this.labelRadius = new System.Windows.Forms.Label();
            this.tableLayoutPanelAll = new System.Windows.Forms.TableLayoutPanel();
            this.labelCenterTitle = new System.Windows.Forms.Label();
            this.numericTextBoxPitch = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelCenterX = new System.Windows.Forms.Label();
            this.numericTextBoxEndY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxCenterX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelCenterXmm = new System.Windows.Forms.Label();
            this.numericTextBoxEndX = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxCenterY = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelCenterYmm = new System.Windows.Forms.Label();
            this.labelRadiusmm = new System.Windows.Forms.Label();
            this.labelEndYmm = new System.Windows.Forms.Label();
            this.labelPitchmm = new System.Windows.Forms.Label();
            this.labelEndXmm = new System.Windows.Forms.Label();
            this.numericTextBoxRadius = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.numericTextBoxTurnCount = new BranoFen.Windows.SelGenerator.NumericTextBox();
            this.labelDirection = new System.Windows.Forms.Label();
            this.panelDirection = new System.Windows.Forms.Panel();
            this.radioButtonOutToIn = new System.Windows.Forms.RadioButton();
            this.radioButtonInToOut = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelType.SuspendLayout();
            this.tableLayoutPanelOuter.SuspendLayout();
            this.tableLayoutPanelAll.SuspendLayout();
            this.panelDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelEndTitle
            // 
            resources.ApplyResources(this.labelEndTitle, "labelEndTitle");
            this.labelEndTitle.Name = "labelEndTitle";
            // 
            // labelEndX
            // 
            resources.ApplyResources(this.labelEndX, "labelEndX");
            this.labelEndX.Name = "labelEndX";
            // 
            // labelCenterY
            // 
            resources.ApplyResources(this.labelCenterY, "labelCenterY");
            this.labelCenterY.Name = "labelCenterY";
            // 
            // labelEndY
            // 
            resources.ApplyResources(this.labelEndY, "labelEndY");
            this.labelEndY.Name = "labelEndY";
            // 
            // labelPitch
            // 
            resources.ApplyResources(this.labelPitch, "labelPitch");
            this.labelPitch.Name = "labelPitch";
            // 
            // labelTurnCount
            // 
            resources.ApplyResources(this.labelTurnCount, "labelTurnCount");
            this.labelTurnCount.Name = "labelTurnCount";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // labelOuter
            // 
            resources.ApplyResources(this.labelOuter, "labelOuter");
            this.labelOuter.Name = "labelOuter";
            // 
            // tableLayoutPanelType
            // 
            resources.ApplyResources(this.tableLayoutPanelType, "tableLayoutPanelType");
            this.tableLayoutPanelAll.SetColumnSpan(this.tableLayoutPanelType, 5);
            this.tableLayoutPanelType.Controls.Add(this.radioButtonHalfCircle, 0, 0);
            this.tableLayoutPanelType.Controls.Add(this.radioButtonQuarterCircle, 1, 0);
            this.tableLayoutPanelType.Name = "tableLayoutPanelType";
            // 
            // radioButtonHalfCircle
            // 
            resources.ApplyResources(this.radioButtonHalfCircle, "radioButtonHalfCircle");
            this.radioButtonHalfCircle.Checked = true;
            this.radioButtonHalfCircle.Name = "radioButtonHalfCircle";
            this.radioButtonHalfCircle.TabStop = true;
            this.radioButtonHalfCircle.UseVisualStyleBackColor = true;
            // 
            // radioButtonQuarterCircle
            // 
            resources.ApplyResources(this.radioButtonQuarterCircle, "radioButtonQuarterCircle");
            this.radioButtonQuarterCircle.Name = "radioButtonQuarterCircle";
            this.radioButtonQuarterCircle.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelOuter
            // 
            resources.ApplyResources(this.tableLayoutPanelOuter, "tableLayoutPanelOuter");
            this.tableLayoutPanelAll.SetColumnSpan(this.tableLayoutPanelOuter, 5);
            this.tableLayoutPanelOuter.Controls.Add(this.radioButtonOpen, 1, 0);
            this.tableLayoutPanelOuter.Controls.Add(this.radioButtonClosed, 0, 0);
            this.tableLayoutPanelOuter.Name = "tableLayoutPanelOuter";
            // 
            // radioButtonOpen
            // 
            resources.ApplyResources(this.radioButtonOpen, "radioButtonOpen");
            this.radioButtonOpen.Checked = true;
            this.radioButtonOpen.Name = "radioButtonOpen";
            this.radioButtonOpen.TabStop = true;
            this.radioButtonOpen.UseVisualStyleBackColor = true;
            // 
            // radioButtonClosed
            // 
            resources.ApplyResources(this.radioButtonClosed, "radioButtonClosed");
            this.radioButtonClosed.Name = "radioButtonClosed";
            this.radioButtonClosed.UseVisualStyleBackColor = true;
            // 
            // labelRadius
            // 
            resources.ApplyResources(this.labelRadius, "labelRadius");
            this.labelRadius.Name = "labelRadius";
            // 
            // tableLayoutPanelAll
            // 
            resources.ApplyResources(this.tableLayoutPanelAll, "tableLayoutPanelAll");
            this.tableLayoutPanelAll.Controls.Add(this.buttonCancel, 11, 9);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndX, 1, 1);
            this.tableLayoutPanelAll.Controls.Add(this.buttonOk, 10, 9);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndY, 5, 1);
            this.tableLayoutPanelAll.Controls.Add(this.tableLayoutPanelOuter, 1, 6);
            this.tableLayoutPanelAll.Controls.Add(this.labelOuter, 0, 6);
            this.tableLayoutPanelAll.Controls.Add(this.labelTurnCount, 9, 3);
            this.tableLayoutPanelAll.Controls.Add(this.labelPitch, 0, 3);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndTitle, 0, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelCenterTitle, 0, 0);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxPitch, 2, 3);
            this.tableLayoutPanelAll.Controls.Add(this.labelCenterX, 1, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelCenterY, 5, 0);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxEndY, 6, 1);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxCenterX, 2, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelCenterXmm, 3, 0);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxEndX, 2, 1);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxCenterY, 6, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelCenterYmm, 7, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelRadius, 9, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelRadiusmm, 11, 0);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndYmm, 7, 1);
            this.tableLayoutPanelAll.Controls.Add(this.labelPitchmm, 3, 3);
            this.tableLayoutPanelAll.Controls.Add(this.labelType, 0, 5);
            this.tableLayoutPanelAll.Controls.Add(this.tableLayoutPanelType, 1, 5);
            this.tableLayoutPanelAll.Controls.Add(this.labelEndXmm, 3, 1);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxRadius, 10, 0);
            this.tableLayoutPanelAll.Controls.Add(this.numericTextBoxTurnCount, 10, 3);
            this.tableLayoutPanelAll.Controls.Add(this.labelDirection, 0, 8);
            this.tableLayoutPanelAll.Controls.Add(this.panelDirection, 1, 8);
            this.tableLayoutPanelAll.Name = "tableLayoutPanelAll";
            // 
            // labelCenterTitle
            // 
            resources.ApplyResources(this.labelCenterTitle, "labelCenterTitle");
            this.labelCenterTitle.Name = "labelCenterTitle";
            // 
            // numericTextBoxPitch
            // 
            resources.ApplyResources(this.numericTextBoxPitch, "numericTextBoxPitch");
            this.numericTextBoxPitch.DecimalDigits = 3;
            this.numericTextBoxPitch.IntegerDigits = 4;
            this.numericTextBoxPitch.MinusSignEnabled = false;
            this.numericTextBoxPitch.Name = "numericTextBoxPitch";
            this.numericTextBoxPitch.TextChanged += new System.EventHandler(this.numericTextBoxPitch_TextChanged);
            // 
            // labelCenterX
            // 
            resources.ApplyResources(this.labelCenterX, "labelCenterX");
            this.labelCenterX.Name = "labelCenterX";
            // 
            // numericTextBoxEndY
            // 
            resources.ApplyResources(this.numericTextBoxEndY, "numericTextBoxEndY");
            this.numericTextBoxEndY.DecimalDigits = 3;
            this.numericTextBoxEndY.IntegerDigits = 4;
            this.numericTextBoxEndY.MinusSignEnabled = true;
            this.numericTextBoxEndY.Name = "numericTextBoxEndY";
            this.numericTextBoxEndY.TextChanged += new System.EventHandler(this.numericTextBoxCenterX_TextChanged);
            // 
            // numericTextBoxCenterX
            // 
            resources.ApplyResources(this.numericTextBoxCenterX, "numericTextBoxCenterX");
            this.numericTextBoxCenterX.DecimalDigits = 3;
            this.numericTextBoxCenterX.IntegerDigits = 4;
            this.numericTextBoxCenterX.MinusSignEnabled = true;
            this.numericTextBoxCenterX.Name = "numericTextBoxCenterX";
            this.numericTextBoxCenterX.TextChanged += new System.EventHandler(this.numericTextBoxCenterX_TextChanged);
            // 
            // labelCenterXmm
            // 
            resources.ApplyResources(this.labelCenterXmm, "labelCenterXmm");
            this.labelCenterXmm.Name = "labelCenterXmm";
            // 
            // numericTextBoxEndX
            // 
            resources.ApplyResources(this.numericTextBoxEndX, "numericTextBoxEndX");
            this.numericTextBoxEndX.DecimalDigits = 3;
            this.numericTextBoxEndX.IntegerDigits = 4;
            this.numericTextBoxEndX.MinusSignEnabled = true;
            this.numericTextBoxEndX.Name = "numericTextBoxEndX";
            this.numericTextBoxEndX.TextChanged += new System.EventHandler(this.numericTextBoxCenterX_TextChanged);
            // 
            // numericTextBoxCenterY
            // 
            resources.ApplyResources(this.numericTextBoxCenterY, "numericTextBoxCenterY");
            this.numericTextBoxCenterY.DecimalDigits = 3;
            this.numericTextBoxCenterY.IntegerDigits = 4;
            this.numericTextBoxCenterY.MinusSignEnabled = true;
            this.numericTextBoxCenterY.Name = "numericTextBoxCenterY";
            this.numericTextBoxCenterY.TextChanged += new System.EventHandler(this.numericTextBoxCenterX_TextChanged);
            // 
            // labelCenterYmm
            // 
            resources.ApplyResources(this.labelCenterYmm, "labelCenterYmm");
            this.labelCenterYmm.Name = "labelCenterYmm";
            // 
            // labelRadiusmm
            // 
            resources.ApplyResources(this.labelRadiusmm, "labelRadiusmm");
            this.labelRadiusmm.Name = "labelRadiusmm";
            // 
            // labelEndYmm
            // 
            resources.ApplyResources(this.labelEndYmm, "labelEndYmm");
            this.labelEndYmm.Name = "labelEndYmm";
            // 
            // labelPitchmm
            // 
            resources.ApplyResources(this.labelPitchmm, "labelPitchmm");
            this.labelPitchmm.Name = "labelPitchmm";
            // 
            // labelEndXmm
            // 
            resources.ApplyResources(this.labelEndXmm, "labelEndXmm");
            this.labelEndXmm.Name = "labelEndXmm";
            // 
            // numericTextBoxRadius
            // 
            resources.ApplyResources(this.numericTextBoxRadius, "numericTextBoxRadius");
            this.numericTextBoxRadius.DecimalDigits = 3;
            this.numericTextBoxRadius.IntegerDigits = 5;
            this.numericTextBoxRadius.MinusSignEnabled = false;
            this.numericTextBoxRadius.Name = "numericTextBoxRadius";
            this.numericTextBoxRadius.ReadOnly = true;
            // 
            // numericTextBoxTurnCount
            // 
            resources.ApplyResources(this.numericTextBoxTurnCount, "numericTextBoxTurnCount");
            this.numericTextBoxTurnCount.DecimalDigits = 0;
            this.numericTextBoxTurnCount.IntegerDigits = 5;
            this.numericTextBoxTurnCount.MinusSignEnabled = false;
            this.numericTextBoxTurnCount.Name = "numericTextBoxTurnCount";
            this.numericTextBoxTurnCount.ReadOnly = true;
            // 
            // labelDirection
            // 
            resources.ApplyResources(this.labelDirection, "labelDirection");
            this.labelDirection.Name = "labelDirection";
            // 
            // panelDirection
            // 
            resources.ApplyResources(this.panelDirection, "panelDirection");
            this.tableLayoutPanelAll.SetColumnSpan(this.panelDirection, 3);
            this.panelDirection.Controls.Add(this.radioButtonOutToIn);
            this.panelDirection.Controls.Add(this.radioButtonInToOut);
            this.panelDirection.Name = "panelDirection";
            // 
            // radioButtonOutToIn
            // 
            resources.ApplyResources(this.radioButtonOutToIn, "radioButtonOutToIn");
            this.radioButtonOutToIn.Name = "radioButtonOutToIn";
            this.radioButtonOutToIn.UseVisualStyleBackColor = true;
            // 
            // radioButtonInToOut
            // 
            resources.ApplyResources(this.radioButtonInToOut, "radioButtonInToOut");
            this.radioButtonInToOut.Checked = true;
            this.radioButtonInToOut.Name = "radioButtonInToOut";
            this.radioButtonInToOut.TabStop = true;
            this.radioButtonInToOut.UseVisualStyleBackColor = true;
            // 
            // InputSpiralConditionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanelAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputSpiralConditionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputSpiralConditionForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputSpiralConditionForm_KeyDown);
            this.tableLayoutPanelType.ResumeLayout(false);
            this.tableLayoutPanelType.PerformLayout();
            this.tableLayoutPanelOuter.ResumeLayout(false);
            this.tableLayoutPanelOuter.PerformLayout();
            this.tableLayoutPanelAll.ResumeLayout(false);
            this.tableLayoutPanelAll.PerformLayout();
            this.panelDirection.ResumeLayout(false);
            this.panelDirection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// InitializeComponent leaves this null, so the Dispose guard skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelCenterY;
        private Label labelEndTitle;
        private Label labelEndX;
        private Label labelEndY;
        private Label labelRadius;
        private Label labelPitch;
        private Label labelTurnCount;
        private Label labelType;
        private RadioButton radioButtonQuarterCircle;
        private Label labelOuter;
        private RadioButton radioButtonClosed;
        private RadioButton radioButtonOpen;
        private TableLayoutPanel tableLayoutPanelType;
        private TableLayoutPanel tableLayoutPanelOuter;
        private TableLayoutPanel tableLayoutPanelAll;
        private Label labelCenterTitle;
        private Label labelCenterX;
        private Label labelCenterXmm;
        private Label labelCenterYmm;
        private Label labelRadiusmm;
        private Label labelEndYmm;
        private Label labelPitchmm;
        private Label labelEndXmm;
        private RadioButton radioButtonHalfCircle;
        #region フォーム部品
        /// <summary>
        /// Radius and turn count are read-only in the designer, so they only display values
        /// computed from the coordinates and pitch.
        /// </summary>
        private NumericTextBox numericTextBoxCenterX;
        private NumericTextBox numericTextBoxCenterY;
        private NumericTextBox numericTextBoxEndX;
        private NumericTextBox numericTextBoxEndY;
        private NumericTextBox numericTextBoxRadius;
        private NumericTextBox numericTextBoxPitch;
        private NumericTextBox numericTextBoxTurnCount;
        private Label labelDirection;
        private Panel panelDirection;
        private RadioButton radioButtonInToOut;
        private RadioButton radioButtonOutToIn;
        #endregion
    }
}
