using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using static BranoFen.Windows.SelGenerator.DispensingSpecification;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 蜘蛛糸防止動作パターン(吐出パターン)を設定するフォームです。
    /// </summary>
    /// <remarks>
    /// A pattern has a number, a name and up to one step per step number. Each step is a line or
    /// an arc move and is edited in <see cref="MovingStepDetailSetForm"/>. All edits go to a copy
    /// of the pattern, which replaces the caller's entry only when OK passes the checks.
    /// </remarks>
    public partial class CobwebbingPreventionPatternSetForm : System.Windows.Forms.Form
    {
        #region フィールド

        /// <summary>
        /// Display names of the moving types, indexed by the <see cref="MovingStepType"/> value.
        /// The items of the moving type combo box follow the same order.
        /// </summary>
        private static readonly string[] MovingTypeNames = { "None", "Line", "Arc" };

        /// <summary>
        /// The caller's pattern list, keyed by pattern number. It is changed in place only on OK.
        /// </summary>
        private SortedDictionary<int, PatternInfo> m_patternInfoList;

        /// <summary>
        /// The number the dialog was opened with. It may not be in the list yet.
        /// </summary>
        private int m_initialPatternNumber;

        /// <summary>
        /// Axis pattern given to every step created here.
        /// </summary>
        private ushort m_axisPattern;

        /// <summary>
        /// Passed to the step detail form, which then allows only XY distances.
        /// </summary>
        private bool m_isPointDispense;

        /// <summary>
        /// The pattern being edited.
        /// </summary>
        private PatternInfo m_patternInfoCopy;

        #endregion

        #region プロパティ

        /// <summary>
        /// 登録したパターン番号を取得します。OKで閉じた場合以外はnullです。
        /// </summary>
        public int? PatternNumber
        {
            get;
            private set;
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// <see cref="CobwebbingPreventionPatternSetForm"/>の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="patternInfoList">パターン情報の一覧。OKで閉じたときに直接変更されます。</param>
        /// <param name="patternNumber">編集するパターン番号。一覧にない場合は新規に作成します。</param>
        /// <param name="axisPattern">有効軸パターン。</param>
        /// <param name="isPointDispense">点吐出方式であるかどうか。</param>
        public CobwebbingPreventionPatternSetForm(SortedDictionary<int, PatternInfo> patternInfoList, int patternNumber, ushort axisPattern, bool isPointDispense)
        {
            InitializeComponent();

            m_patternInfoList = patternInfoList;
            m_initialPatternNumber = patternNumber;
            m_axisPattern = axisPattern;
            m_isPointDispense = isPointDispense;

            if (m_patternInfoList.ContainsKey(patternNumber))
            {
                m_patternInfoCopy = m_patternInfoList[patternNumber].GetCopy();
            }
            else
            {
                m_patternInfoCopy = new PatternInfo();
            }

            numericTextBoxPatternNumber.SetValue(patternNumber);
            textBoxPatternName.MaxLength = PatternInfo.Attribute.PatternName.MaxLength;
            textBoxPatternName.Text = m_patternInfoCopy.PatternName;

            comboBoxMovingType.Items.AddRange(MovingTypeNames);

            // One row per step number, whether or not the step exists.
            for (int stepNumber = StepInfo.Attribute.StepNo.MinValue; stepNumber <= StepInfo.Attribute.StepNo.MaxValue; stepNumber++)
            {
                dataGridViewStepInfoList.Rows.Add(StringUtility.ToString(stepNumber), "");
            }
            RefreshDataGridView();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 選択されている行のステップ番号を取得します。行が選択されていない場合はnullです。
        /// </summary>
        private int? GetSelectedStepNumber()
        {
            if (dataGridViewStepInfoList.SelectedRows.Count != 1)
            {
                return null;
            }
            return StepInfo.Attribute.StepNo.MinValue + dataGridViewStepInfoList.SelectedRows[0].Index;
        }

        /// <summary>
        /// 各ステップの移動種別を表示し、詳細ボタンの有効状態を更新します。
        /// </summary>
        private void RefreshDataGridView()
        {
            for (int i = 0; i < dataGridViewStepInfoList.RowCount; i++)
            {
                StepInfo stepInfo;
                MovingStepType movingType = MovingStepType.None;
                if (m_patternInfoCopy.StepInfoList.TryGetValue(StepInfo.Attribute.StepNo.MinValue + i, out stepInfo))
                {
                    movingType = stepInfo.MovingType;
                }
                dataGridViewStepInfoList[ColumnMovingType.Index, i].Value = MovingTypeNames[(int)movingType];
            }

            // Details exist only for a step that moves.
            int? stepNumber = GetSelectedStepNumber();
            buttonDetail.Enabled = (stepNumber != null) && m_patternInfoCopy.StepInfoList.ContainsKey((int)stepNumber);
        }

        #endregion

        #region イベント

        private void dataGridViewStepInfoList_SelectionChanged(object sender, EventArgs e)
        {
            int? stepNumber = GetSelectedStepNumber();
            comboBoxMovingType.Enabled = (stepNumber != null);
            if (stepNumber == null)
            {
                buttonDetail.Enabled = false;
                return;
            }

            // Showing the selected step's type raises SelectedIndexChanged, which then finds
            // nothing to change.
            StepInfo stepInfo;
            MovingStepType movingType = MovingStepType.None;
            if (m_patternInfoCopy.StepInfoList.TryGetValue((int)stepNumber, out stepInfo))
            {
                movingType = stepInfo.MovingType;
            }
            comboBoxMovingType.SelectedIndex = (int)movingType;
            buttonDetail.Enabled = (movingType != MovingStepType.None);
        }

        private void comboBoxMovingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int? stepNumber = GetSelectedStepNumber();
            if (stepNumber == null || comboBoxMovingType.SelectedIndex < 0)
            {
                return;
            }

            MovingStepType movingType = (MovingStepType)comboBoxMovingType.SelectedIndex;
            StepInfo stepInfo;
            if (movingType == MovingStepType.None)
            {
                // A step that does not move is not kept in the pattern at all.
                m_patternInfoCopy.StepInfoList.Remove((int)stepNumber);
            }
            else if (m_patternInfoCopy.StepInfoList.TryGetValue((int)stepNumber, out stepInfo))
            {
                // The step keeps its values; only its type changes.
                stepInfo.MovingType = movingType;
            }
            else
            {
                // A new step starts from the attribute defaults, with the project's axes.
                stepInfo = new StepInfo();
                stepInfo.StepNo = stepNumber;
                stepInfo.AxisPattern = m_axisPattern;
                stepInfo.MovingType = movingType;
                if (m_isPointDispense)
                {
                    // Point dispensing only moves by XY distances.
                    stepInfo.MovingTypeDetail = StepInfo.MovingTypeDetails.XYDistance;
                }
                m_patternInfoCopy.StepInfoList.Add((int)stepNumber, stepInfo);
            }

            RefreshDataGridView();
        }

        private void buttonDetail_Click(object sender, EventArgs e)
        {
            int? stepNumber = GetSelectedStepNumber();
            StepInfo stepInfo;
            if (stepNumber == null || !m_patternInfoCopy.StepInfoList.TryGetValue((int)stepNumber, out stepInfo))
            {
                // エラー：行が選択されていない
                MessageBox.Show(Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The detail form edits its own copy of the step and hands it back on OK.
            using (MovingStepDetailSetForm form = new MovingStepDetailSetForm(stepInfo, m_isPointDispense))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_patternInfoCopy.StepInfoList[(int)stepNumber] = form.StepInfoCopy;
                    RefreshDataGridView();
                }
            }
        }

        private void dataGridViewStepInfoList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on a header cell has a row index of -1.
            if (e.RowIndex >= 0 && buttonDetail.Enabled)
            {
                buttonDetail_Click(sender, e);
            }
        }

        /// <summary>
        /// OKボタンをクリックしたときの処理
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            int patternNumber;
            try
            {
                // Parse throws ArgumentNullException for an empty box and OverflowException above
                // the highest pattern number; CreateExceptionMessage words the message by type.
                try { patternNumber = PatternInfo.Attribute.PatternNo.Parse((int?)numericTextBoxPatternNumber.GetNullableValue()).Value; }
                catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage("Pattern number: ", exception)); }

                // Keeping the initial number is allowed; only a number owned by a different
                // pattern is rejected.
                if (m_patternInfoList.ContainsKey(patternNumber) && patternNumber != m_initialPatternNumber)
                {
                    throw new Exception(string.Format("Pattern number {0} is already registered.", patternNumber));
                }

                try { m_patternInfoCopy.PatternName = textBoxPatternName.Text; }
                catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage("Pattern name: ", exception)); }
            }
            catch (Exception exception)
            {
                // Any validation failure shows one message and returns, leaving the dialog open.
                MessageBox.Show(exception.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Removing the old key first lets a pattern be renumbered, or saved again under its
            // own number.
            m_patternInfoCopy.PatternNo = patternNumber;
            m_patternInfoList.Remove(m_initialPatternNumber);
            m_patternInfoList[patternNumber] = m_patternInfoCopy;

            // The caller reads this to find the pattern under its possibly new number.
            PatternNumber = patternNumber;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// フォームのキー押し下げイベント　Enterキーでフォーカスを移動する
        /// </summary>
        private void CobwebbingPreventionPatternSetForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only Shift alone reverses the direction.
                bool forward = !(e.Modifiers == Keys.Shift);
                List<ContainerControl> controlList = new List<ContainerControl>();

                // Walk down the chain of nested active containers, innermost first.
                ContainerControl actiContainerControl = this;
                while (actiContainerControl.ActiveControl is ContainerControl)
                {
                    actiContainerControl = (ContainerControl)actiContainerControl.ActiveControl;
                    controlList.Insert(0, actiContainerControl);
                }

                foreach (ContainerControl control in controlList)
                {
                    if (control.SelectNextControl(control.ActiveControl, forward, true, true, false))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                e.Handled = true;
            }
        }

        #endregion
    }
}
