/*
 * Edits one DriverDownUpInfo: a driver down/up method plus current limit, velocity, acceleration
 * and deceleration. SetValue loads an instance into the controls, and GetValue builds a new
 * instance from them. Choosing the push method enables the current-limit input, and GetValue
 * accepts an empty field only while its input is disabled. Each field error is rethrown as an
 * Exception whose message names that field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using static BranoFen.Windows.SelGenerator.ScrewTighteningSpecification;

namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class UserControlDriverZMotion : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public UserControlDriverZMotion()
        {
            InitializeComponent();

            // The items are CombinationEnumStrDriverDownUpMethod objects, which is why the
            // selection handler and GetValue cast SelectedItem to that type.
            comboBoxMethod.Items.AddRange(DriverDownUpInfo.AvailableDriverDownUpMethodList);

            Control[] controlList = { comboBoxMethod, numericTextBoxCurrentLimit,
                                      numericTextBoxVelocity, numericTextBoxAcceleration, numericTextBoxDeceleration };

            // Each input is sized on its own first, then AdjustMaxWidth receives all five controls
            // together.
            ControlUtility.AdjustComboBoxSize(comboBoxMethod);
            numericTextBoxCurrentLimit.AdjustSize();
            numericTextBoxVelocity.AdjustSize();
            numericTextBoxAcceleration.AdjustSize();
            numericTextBoxDeceleration.AdjustSize();

            ControlUtility.AdjustMaxWidth(controlList);
        }

        /// <summary>
        /// メソッドのコンボボックスの表示が変更された時のイベント。
        /// </summary>
        private void comboBoxMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // メソッドのコンボボックスで「押し付け運転」が選ばれているとき電流制限を有効化する
            bool enabled = (((CombinationEnumStrDriverDownUpMethod)comboBoxMethod.SelectedItem).DriverDownUpMethod == DriverDownUpMethod.Push);
            // For example, choosing the push method sets all three to true; any other method
            // disables the label, the box and the unit together.
            labelCurrentLimit.Enabled = enabled;
            numericTextBoxCurrentLimit.Enabled = enabled;
            labelCurrentLimitUnit.Enabled = enabled;
        }

        /// <summary>
        /// 値を取得する処理。
        /// </summary>
        public DriverDownUpInfo GetValue()
        {
            DriverDownUpInfo value = new DriverDownUpInfo();

            // メソッド
            CombinationEnumStrDriverDownUpMethod driverDownUpMethod = (CombinationEnumStrDriverDownUpMethod)comboBoxMethod.SelectedItem;
            value.Method = driverDownUpMethod.DriverDownUpMethod;

            // 電流リミット
            try
            {
                value.CurrentLimit = (int?)numericTextBoxCurrentLimit.GetNullableValue();
                // Null passes only while the box is disabled, which happens when the method is not
                // push. The ArgumentNullException thrown here is caught just below and wrapped
                // like any other read error.
                if (value.CurrentLimit == null && numericTextBoxCurrentLimit.Enabled)
                    throw new ArgumentNullException();
            }
            catch (Exception ex)
            {
                // The caption resource tells the caller which input failed, and the original
                // exception is passed along to CreateExceptionMessage.
                throw new Exception(Project.CreateExceptionMessage(Resources.String0162, ex));
            }

            // スピード
            try
            {
                value.Velocity = (int?)numericTextBoxVelocity.GetNullableValue();
                // Nothing in this control disables the velocity box, so an empty velocity always
                // fails; the same holds for acceleration and deceleration below.
                if (value.Velocity == null && numericTextBoxVelocity.Enabled)
                    throw new ArgumentNullException();
            }
            catch (Exception ex)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0084, ex));
            }

            // アクセル
            try
            {
                value.Acceleration = numericTextBoxAcceleration.GetNullableValue();
                if (value.Acceleration == null && numericTextBoxAcceleration.Enabled)
                    throw new ArgumentNullException();
            }
            catch (Exception ex)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0085, ex));
            }

            // デセル
            try
            {
                value.Deceleration = numericTextBoxDeceleration.GetNullableValue();
                if (value.Deceleration == null && numericTextBoxDeceleration.Enabled)
                    throw new ArgumentNullException();
            }
            catch (Exception ex)
            {
                throw new Exception(Project.CreateExceptionMessage(Resources.String0086, ex));
            }

            // Reached only when all four fields have passed their checks.
            return value;
        }

        /// <summary>
        /// 値を設定する処理。
        /// </summary>
        public void SetValue(DriverDownUpInfo driverDownUpInfo)
        {
            // メソッド
            string method = "";
            // Looks up the caption for the stored method; if no entry matches, method stays an
            // empty string.
            foreach (CombinationEnumStrDriverDownUpMethod availableDriverDownUpMethod in DriverDownUpInfo.AvailableDriverDownUpMethodList)
            {
                if (availableDriverDownUpMethod.DriverDownUpMethod == driverDownUpInfo.Method)
                {
                    method = availableDriverDownUpMethod.Caption;
                    break;
                }
            }
            // Assigning Text selects the item with that caption, which raises SelectedIndexChanged
            // and sets the current-limit enablement before the values are loaded.
            comboBoxMethod.Text = method;

            // All four values are passed as stored, whether or not the method enables the
            // current-limit box.
            numericTextBoxCurrentLimit.SetNullableValue(driverDownUpInfo.CurrentLimit);
            numericTextBoxVelocity.SetNullableValue(driverDownUpInfo.Velocity);
            numericTextBoxAcceleration.SetNullableValue(driverDownUpInfo.Acceleration);
            numericTextBoxDeceleration.SetNullableValue(driverDownUpInfo.Deceleration);
        }
    }
}
