using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator.Properties;
using static BranoFen.Windows.SelGenerator.SolderingSpecification;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// 監視信号の異常監視設定ダイアログ
    /// </summary>
    public partial class SolderingErrorMonitoringInfoSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller's dictionary, keyed by input port number. It is changed in place only on OK.
        /// </summary>
        private Dictionary<int, ErrorMonitoringInfo> m_errorMonitoringInfoList;

        /// <summary>
        /// Port number of the entry being edited, or null for a new entry.
        /// </summary>
        private int? m_initialInportNumber;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorMonitoringInfoList">監視信号の異常監視設定リスト</param>
        /// <param name="inputPortNumber">編集する入力ポート番号(nullの場合は新規追加)</param>
        public SolderingErrorMonitoringInfoSettingForm(Dictionary<int, ErrorMonitoringInfo> errorMonitoringInfoList, int? inputPortNumber)
        {
            InitializeComponent();

            m_errorMonitoringInfoList = errorMonitoringInfoList;
            m_initialInportNumber = inputPortNumber;

            // The items are the level objects themselves, so OK casts SelectedItem back.
            comboBoxSignalLevel.Items.AddRange(ErrorMonitoringInfo.AvailableSignalLevelList);

            // A new entry starts from the defaults of a new ErrorMonitoringInfo with an empty port.
            ErrorMonitoringInfo errorMonitoringInfo = new ErrorMonitoringInfo();
            if (inputPortNumber != null)
            {
                numericTextBoxInportNumber.SetValue((int)inputPortNumber);
                errorMonitoringInfo = m_errorMonitoringInfoList[(int)inputPortNumber];
            }
            foreach (CombinationEnumStrSignalLevel signalLevel in ErrorMonitoringInfo.AvailableSignalLevelList)
            {
                if (signalLevel.SignalLevel == errorMonitoringInfo.SignalLevel)
                {
                    comboBoxSignalLevel.SelectedItem = signalLevel;
                    break;
                }
            }
        }

        /// <summary>
        /// フォームのキー押し下げイベント　Enterキーでフォーカスを移動する
        /// </summary>
        private void SolderingErrorMonitoringInfoSettingForm_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// OKボタンをクリックしたときの処理
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            int inportNumber;
            ErrorMonitoringInfo errorMonitoringInfo = new ErrorMonitoringInfo();
            try
            {
                // The box takes at most four digits and no sign, so any number it holds is within
                // the 0 to 9999 the project file accepts.
                try
                {
                    double? value = numericTextBoxInportNumber.GetNullableValue();
                    if (value == null)
                    {
                        throw new ArgumentNullException();
                    }
                    inportNumber = (int)value;
                }
                catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0124, exception)); }

                try { errorMonitoringInfo.SignalLevel = ((CombinationEnumStrSignalLevel)comboBoxSignalLevel.SelectedItem).SignalLevel; }
                catch (Exception exception) { throw new Exception(Project.CreateExceptionMessage(Resources.String0125, exception)); }

                // Keeping the initial number is allowed; only a number owned by a different entry
                // is rejected.
                if (m_errorMonitoringInfoList.ContainsKey(inportNumber) && inportNumber != m_initialInportNumber)
                {
                    throw new Exception(string.Format("Input port {0} is already monitored.", inportNumber));
                }
            }
            catch (Exception exception)
            {
                // Any validation failure shows one message and returns, leaving the dialog open.
                MessageBox.Show(exception.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Removing the old key first lets an entry be renumbered, or saved again under its own
            // number.
            if (m_initialInportNumber != null)
            {
                m_errorMonitoringInfoList.Remove((int)m_initialInportNumber);
            }
            m_errorMonitoringInfoList[inportNumber] = errorMonitoringInfo;

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
