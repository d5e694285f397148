using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 四角うず巻の条件を指定するフォーム
    /// </summary>
    public partial class InputRectSpiralConditionForm : System.Windows.Forms.Form
    {
        #region 入力用フィールド
        /// <summary>
        /// These fields are static, so every instance of the dialog shares them and the last
        /// accepted choices carry over to the next time it opens. The initialisers only apply to
        /// the first opening in a process.
        /// </summary>
        private static int m_turnCount = 1;
        private static double m_pitch = 1.0d;
        private static RectSpiralMoveMaker.MoveDirection m_moveDirection = RectSpiralMoveMaker.MoveDirection.X;
        private static RectSpiralMoveMaker.SpiralDirection m_spiralDirection = RectSpiralMoveMaker.SpiralDirection.InToOut;

        /// <summary>
        /// Assigned only when the dialog closes with OK and the input passes the checks.
        /// </summary>
        private Vector2 m_startLocation;
        private Vector2 m_endLocation;
        #endregion

        #region 出力用プロパティ
        /// <summary>
        /// 開始位置(外周の角)
        /// </summary>
        public Vector2 StartLocation
        {
            get { return m_startLocation; }
        }

        /// <summary>
        /// 終了位置(開始位置の対角)
        /// </summary>
        public Vector2 EndLocation
        {
            get { return m_endLocation; }
        }

        /// <summary>
        /// ピッチ
        /// </summary>
        public double Pitch
        {
            get { return m_pitch; }
        }

        /// <summary>
        /// 周回数
        /// </summary>
        public int TurnCount
        {
            get { return m_turnCount; }
        }

        /// <summary>
        /// 最初に移動する軸方向
        /// </summary>
        public RectSpiralMoveMaker.MoveDirection MoveDirection
        {
            get { return m_moveDirection; }
        }

        /// <summary>
        /// うず巻の方向
        /// </summary>
        public RectSpiralMoveMaker.SpiralDirection SpiralDirection
        {
            get { return m_spiralDirection; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="startLocation">初期値の開始位置</param>
        /// <param name="endLocation">初期値の終了位置</param>
        public InputRectSpiralConditionForm(Vector2 startLocation, Vector2 endLocation)
        {
            InitializeComponent();

            // 前回の入力値を復元
            radioButtonMoveDirectionX.Checked = (m_moveDirection == RectSpiralMoveMaker.MoveDirection.X);
            radioButtonMoveDirectionY.Checked = (m_moveDirection == RectSpiralMoveMaker.MoveDirection.Y);
            radioButtonInToOut.Checked = (m_spiralDirection == RectSpiralMoveMaker.SpiralDirection.InToOut);
            radioButtonOutToIn.Checked = (m_spiralDirection == RectSpiralMoveMaker.SpiralDirection.OutToIn);

            // 初期入力値をセット
            numericTextBoxStartX.SetValue(startLocation.X);
            numericTextBoxStartY.SetValue(startLocation.Y);
            numericTextBoxEndX.SetValue(endLocation.X);
            numericTextBoxEndY.SetValue(endLocation.Y);
            numericTextBoxPitch.SetValue(m_pitch);
            numericTextBoxTurnCount.SetValue(m_turnCount);
        }
        #endregion

        #region フォームが閉じるとき(OKの場合)呼ばれるイベント：現在値を出力
        private void InputRectSpiralConditionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK以外なら今の入力値の振り替えしを行わない
            if (DialogResult.OK != DialogResult)
            {
                return;
            }

            double pitch;
            int turnCount;
            try
            {
                // テキストボックスが入力されていないとき
                if (!CheckInputText())
                {
                    throw new Exception(Properties.Resources.ErrorString0022);
                }
                pitch = numericTextBoxPitch.GetValue();
                // The maker steps inward by the pitch, so a zero pitch would never close the
                // spiral. It is refused with the same message as an empty field.
                if (MathUtility.IsZero(pitch, double.Epsilon))
                {
                    throw new Exception(Properties.Resources.ErrorString0022);
                }
                // The turn count box has no decimal digits, so the cast drops nothing. The maker
                // makes no path at all for zero turns.
                turnCount = (int)numericTextBoxTurnCount.GetValue();
                if (turnCount < 1)
                {
                    throw new Exception(Properties.Resources.ErrorString0022);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cancelling the close keeps the dialog open with the operator's entries intact.
                e.Cancel = true;
                return;
            }

            // Values are stored only after every check has passed, so a rejected OK leaves the
            // previous choices for the next opening.
            m_startLocation = new Vector2(numericTextBoxStartX.GetValue(), numericTextBoxStartY.GetValue());
            m_endLocation = new Vector2(numericTextBoxEndX.GetValue(), numericTextBoxEndY.GetValue());
            m_pitch = pitch;
            m_turnCount = turnCount;
            // Anything other than X being checked is treated as Y.
            m_moveDirection = radioButtonMoveDirectionX.Checked ? RectSpiralMoveMaker.MoveDirection.X : RectSpiralMoveMaker.MoveDirection.Y;
            m_spiralDirection = radioButtonInToOut.Checked ? RectSpiralMoveMaker.SpiralDirection.InToOut : RectSpiralMoveMaker.SpiralDirection.OutToIn;
        }
        #endregion

        #region 入力値のチェック
        /// <summary>
        /// 座標、ピッチ、周回数の入力値が数値として正常なものか調べる
        /// </summary>
        /// <returns>すべて数値として読めればtrue</returns>
        private bool CheckInputText()
        {
            // An empty field or a lone minus sign cannot be read as a number.
            double tmp;
            foreach (TextBox textBox in new TextBox[] { numericTextBoxStartX, numericTextBoxStartY, numericTextBoxEndX,
                                                        numericTextBoxEndY, numericTextBoxPitch, numericTextBoxTurnCount })
            {
                if (!double.TryParse(textBox.Text, out tmp))
                {
                    return false;
                }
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
        private void InputRectSpiralConditionForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter キーのとき
            if (e.KeyCode == Keys.Return)
            {
                // Shift キーを押し下げているときは前へ、それ以外は次へ移動
                bool forward = !(e.Modifiers == Keys.Shift);

                // アクティブなコンテナコントロールを内側のものから順に並べる
                List<ContainerControl> containerList = new List<ContainerControl>();
                ContainerControl container = this;
                while (container.ActiveControl is ContainerControl)
                {
                    container = (ContainerControl)container.ActiveControl;
                    containerList.Insert(0, container);
                }
                foreach (ContainerControl containerControl in containerList)
                {
                    // wrap is false, so a container at its last control gives up and the next
                    // outer one is tried.
                    if (containerControl.SelectNextControl(containerControl.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                SelectNextControl(this.ActiveControl, forward, true, true, true);

                // Enter is always consumed, so it never reaches a default button.
                e.Handled = true;
            }
        }
        #endregion
    }
}
