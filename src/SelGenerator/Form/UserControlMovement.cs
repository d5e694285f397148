/*
 * A user control for choosing a movement type (CpMove, Absolute or Relative) and editing six
 * values: three Z values, velocity, acceleration and deceleration. The constructor builds a map
 * from each ArchType to its radio button and picture, and the CheckedChanged handler, GetValue and
 * SetValue all walk that map. SetValue fills the controls from a PositionMovementMovement and
 * enables the non-CpMove choices only when Define.IsEffectiveZ accepts the axis pattern. GetValue
 * reads the controls back and throws an Exception carrying a resource message when an enabled
 * field is empty or the Relative Z values disagree in sign. Checking CpMove disables the three Z
 * boxes, which makes them optional in GetValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// ユーザコントロール、移動の種類とタイミングの設定
    /// </summary>
    public partial class UserControlMovement : UserControl
    {
        /// <summary>
        /// デフォルト移動タイプ
        /// </summary>
        public const ArchType DefaultArchType = ArchType.CpMove;

        /// <summary>
        /// Pairs a movement type's radio button with the picture that illustrates it, so the two
        /// can be bordered or enabled together.
        /// </summary>
        class MovementType
        {
            public RadioButton RadioButton { get; set; }
            public PictureBox PictureBox { get; set; }
            public MovementType(RadioButton radioButton, PictureBox pictureBox)
            {
                RadioButton = radioButton;
                PictureBox = pictureBox;
            }
        }

        /// <summary>
        /// Holds one entry for each of the three movement types and is filled in the constructor
        /// after InitializeComponent has created the controls it refers to.
        /// </summary>
        Dictionary<ArchType, MovementType> m_MovementTypes;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlMovement()
        {
            InitializeComponent();

            NumericTextBox[] textBoxes =
            {
                numericTextBoxStartTriggerZ,
                numericTextBoxTopZPosition,
                numericTextBoxEndTriggerZ,
                numericTextBoxVelocity,
                numericTextBoxAcceleration,
                numericTextBoxDeceleration,
            };
            foreach (NumericTextBox textBox in textBoxes)
            {
                // Each box is sized on its own first, then the whole set is passed together to
                // ControlUtility.AdjustMaxWidth.
                textBox.AdjustSize();
            }
            ControlUtility.AdjustMaxWidth(textBoxes);

            m_MovementTypes = new Dictionary<ArchType, MovementType>
            {
                { ArchType.CpMove, new MovementType(radioButtonInterpolateMove, pictureBoxInterpolateMove) },
                { ArchType.Absolute, new MovementType(radioButtonAbsoluteCoordinates, pictureBoxAbsoluteCoordinates) },
                { ArchType.Relative, new MovementType(radioButtonRelativeCoordinates, pictureBoxRelativeCoordinate) },
            };
        }

        // 直線補間の説明クリック
        private void pictureBoxInterpolateMove_Click(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged when the value changes, so a click on the
            // picture runs the same Z-box and border update as a click on the button.
            radioButtonInterpolateMove.Checked = true;
        }

        // 絶対座標の説明クリック
        private void pictureBoxAbsoluteCoordinates_Click(object sender, EventArgs e)
        {
            radioButtonAbsoluteCoordinates.Checked = true;
        }

        // 相対座標の説明クリック
        private void pictureBoxRelativeCoordinates_Click(object sender, EventArgs e)
        {
            radioButtonRelativeCoordinates.Checked = true;
        }

        // 移動の種類変更
        private void radioButtonType_CheckedChanged(object sender, EventArgs e)
        {
            // 組み合わせ選択
            numericTextBoxStartTriggerZ.Enabled = !radioButtonInterpolateMove.Checked;
            // Only the three Z boxes depend on the type; velocity, acceleration and deceleration
            // are not touched here.
            numericTextBoxTopZPosition.Enabled = !radioButtonInterpolateMove.Checked;
            numericTextBoxEndTriggerZ.Enabled = !radioButtonInterpolateMove.Checked;

            // 画像のボーダー
            foreach (var type in m_MovementTypes)
            {
                // The handler fires for the button losing its check and again for the one gaining
                // it, and after the last call only the checked type's picture has a border.
                if (type.Value.RadioButton.Checked)
                {
                    type.Value.PictureBox.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    type.Value.PictureBox.BorderStyle = BorderStyle.None;
                }
            }
        }

        /// <summary>
        /// 移動データを取得
        /// </summary>
        /// <returns>移動データ</returns>
        public PositionMovement.PositionMovementMovement GetValue()
        {
            var movement = new PositionMovement.PositionMovementMovement();

            // 移動の種類
            movement.Type = DefaultArchType;
            // Starts from DefaultArchType, so the result is CpMove when no button is checked;
            // otherwise the first checked entry wins.
            foreach (var type in m_MovementTypes)
            {
                if (type.Value.RadioButton.Checked)
                {
                    movement.Type = type.Key;
                    break;
                }
            }

            // トリガーZ1
            try
            {
                // An empty box returns null, which is accepted while the box is disabled. When the
                // box is enabled, null throws ArgumentNullException, and the catch wraps it, along
                // with any exception from GetNullableValue, in a message tagged with this field's
                // resource string. For example, with CpMove checked an empty start trigger stays
                // null without error.
                movement.StartTriggerZ = numericTextBoxStartTriggerZ.GetNullableValue();
                if (movement.StartTriggerZ == null && numericTextBoxStartTriggerZ.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0106, exc));
            }

            // ピークZ座標
            try
            {
                movement.TopZ = numericTextBoxTopZPosition.GetNullableValue();
                if (movement.TopZ == null && numericTextBoxTopZPosition.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0107, exc));
            }

            // トリガーZ2
            try
            {
                movement.EndTriggerZ = numericTextBoxEndTriggerZ.GetNullableValue();
                if (movement.EndTriggerZ == null && numericTextBoxEndTriggerZ.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0108, exc));
            }

            // 速度
            try
            {
                // The velocity box is set for zero decimal digits, and the int? cast drops any
                // fraction that does remain.
                movement.Velocity = (int?)numericTextBoxVelocity.GetNullableValue();
                if (movement.Velocity == null && numericTextBoxVelocity.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0084, exc));
            }

            // 加速度
            try
            {
                movement.Acceleration = numericTextBoxAcceleration.GetNullableValue();
                if (movement.Acceleration == null && numericTextBoxAcceleration.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0085, exc));
            }

            // 減速度
            try
            {
                movement.Deceleration = numericTextBoxDeceleration.GetNullableValue();
                if (movement.Deceleration == null && numericTextBoxDeceleration.Enabled)
                {
                    throw new ArgumentNullException();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0086, exc));
            }

            // 相対座標の移動方向が上方向か確認
            if (movement.Type == ArchType.Relative && radioButtonRelativeCoordinates.Enabled)
            {
                // EndTriggerZ sets the direction, and the start trigger and peak must not have the
                // opposite sign. For example, End=5 with Start=-1 throws, and End=-3 with Top=2
                // throws. An End of 0 or null falls to the else branch and throws. A null or zero
                // Start or Top passes, because the lifted comparisons are false. The check is
                // skipped while SetValue has left the Relative button disabled.
                if (movement.EndTriggerZ > 0)
                {
                    if (movement.StartTriggerZ < 0 || movement.TopZ < 0)
                    {
                        throw new Exception(Resources.ErrorString0127);
                    }
                }
                else if (movement.EndTriggerZ < 0)
                {
                    if (movement.StartTriggerZ > 0 || movement.TopZ > 0)
                    {
                        throw new Exception(Resources.ErrorString0127);
                    }
                }
                else
                {
                    throw new Exception(Resources.ErrorString0127);
                }
            }

            return movement;
        }

        /// <summary>
        /// データをコントロールに反映
        /// </summary>
        /// <param name="movement">移動データ</param>
        /// <param name="axisPattern">Z軸の有効状態</param>
        public void SetValue(PositionMovement.PositionMovementMovement movement, ushort axisPattern)
        {
            // 移動の種類
            if (m_MovementTypes.ContainsKey(movement.Type))
            {
                // Checking the button raises CheckedChanged, so the Z boxes are enabled or
                // disabled before their values are written below. A type missing from the map
                // falls back to CpMove.
                m_MovementTypes[movement.Type].RadioButton.Checked = true;
            }
            else
            {
                m_MovementTypes[DefaultArchType].RadioButton.Checked = true;
            }

            // データをコントロールに反映
            numericTextBoxStartTriggerZ.SetNullableValue(movement.StartTriggerZ);
            numericTextBoxTopZPosition.SetNullableValue(movement.TopZ);
            numericTextBoxEndTriggerZ.SetNullableValue(movement.EndTriggerZ);
            numericTextBoxVelocity.SetNullableValue(movement.Velocity);
            numericTextBoxAcceleration.SetNullableValue(movement.Acceleration);
            numericTextBoxDeceleration.SetNullableValue(movement.Deceleration);

            // 相対座標と絶対座標の選択
            foreach (var type in m_MovementTypes)
            {
                // CpMove always stays selectable. The Absolute and Relative buttons and pictures
                // are enabled only when Define.IsEffectiveZ accepts axisPattern. Changing Enabled
                // does not change which button is checked.
                bool isEnabled = type.Key == ArchType.CpMove ||
                                Define.IsEffectiveZ(axisPattern);
                type.Value.RadioButton.Enabled = isEnabled;
                type.Value.PictureBox.Enabled = isEnabled;
            }
        }
    }
}
