/*
 * A modal dialog that collects settings for importing track data from a file: the file path, which
 * data columns feed the X axis, the Y axis and I/O, two axis resolutions and a base velocity. The
 * constructor stores the given file name and setting, then Setup lays out the group boxes and
 * buttons from measured sizes and seeds each combo box with one placeholder entry mapped to column
 * 0. buttonOpen_Click reads the file's column header and rebuilds the combo items together with
 * parallel index lists on the setting object, so list entry i holds the column number behind combo
 * item i. When the dialog closes with OK, the FormClosing handler validates the inputs and
 * replaces FileName and Setting with new values only if every step succeeds; otherwise it shows an
 * error and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
	/// <summary>
	/// 軌跡データのインポート設定Form
	/// </summary>
	public partial class TrackDataImportSettingForm : System.Windows.Forms.Form
	{
		private string m_fileName;
		/// <summary>
		/// ファイル名
		/// </summary>
		public string FileName
		{
			get { return m_fileName; }
			set { m_fileName = value; }
		}
		/// <summary>
		/// Plays two roles: it supplies the starting resolutions, base velocity and previously
		/// chosen column numbers, and its AxisDataComboboxMembers and IODataComboboxMembers lists
		/// map each combo item to a column number. A successful OK replaces it with a new object.
		/// </summary>
		private TrackDataImportSetting m_setting;
		/// <summary>
		/// インポート設定
		/// </summary>
		public TrackDataImportSetting Setting { get { return m_setting; } }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TrackDataImportSettingForm()
			: this(string.Empty, new TrackDataImportSetting())
		{ }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <param name="setting">軌跡データインポート設定</param>
		public TrackDataImportSettingForm(string fileName, TrackDataImportSetting setting)
		{
			// InitializeComponent must run first, because Setup sizes and positions the controls
			// it creates.
			InitializeComponent();
			m_fileName = fileName;
			m_setting = setting;
			Setup();
		}

		/// <summary>
		/// Pixel margins used by Setup between a group box edge and its inner table, between
		/// stacked group boxes, and around the buttons.
		/// </summary>
		private const int HorizontalSpace = 10;
		private const int VerticalSpace = 10;
		/// <summary>
		/// 初期化
		/// </summary>
		private void Setup()
		{
			//ファイル名
			textBoxFileName.Size = AllProject.Utility.ControlUtility.GetTextBoxPrefferedSize(50, textBoxFileName.Font);
			tableLayoutPanelFileName.Size = new System.Drawing.Size(0, 0);
			{
				tableLayoutPanelFileName.Left = HorizontalSpace;
				// The panel sits below the group box caption at caption height plus VerticalSpace,
				// and the box is then sized to the panel's right and bottom plus the same margins;
				// for example, a caption height of 12 gives Top 22, and a 200-pixel panel at Left
				// 10 gives a box Width of 220.
				tableLayoutPanelFileName.Top = AllProject.Utility.ControlUtility.MeasureStringHeight(groupBoxFileName, groupBoxFileName.Text) + VerticalSpace;

				groupBoxFileName.Width = tableLayoutPanelFileName.Right + HorizontalSpace;
				groupBoxFileName.Height = tableLayoutPanelFileName.Bottom + VerticalSpace;
			}

			//データ列
			comboBoxAxisXColumnNumber.Items.Add(Properties.Resources.String0033);
			comboBoxAxisYColumnNumber.Items.Add(Properties.Resources.String0033);
			// Before a file is opened, each combo holds only the String0033 entry, and index 0 of
			// both member lists maps it to column 0, so items and list entries stay aligned one to
			// one.
			m_setting.AxisDataComboboxMembers.Clear();
			m_setting.AxisDataComboboxMembers.Add(0);

			comboBoxIoColumnNumber.Items.Add(Properties.Resources.String0033);
			m_setting.IODataComboboxMembers.Clear();
			m_setting.IODataComboboxMembers.Add(0);

			AllProject.Utility.ControlUtility.AdjustComboBoxSize(comboBoxAxisXColumnNumber);
			AllProject.Utility.ControlUtility.AdjustComboBoxSize(comboBoxAxisYColumnNumber);
			AllProject.Utility.ControlUtility.AdjustComboBoxSize(comboBoxIoColumnNumber);

			numericTextBoxAxisXResolution.AdjustSize();
			numericTextBoxAxisYResolution.AdjustSize();
			numericTextBoxBaseVel.AdjustSize();

			//データ列欄
			tableLayoutPanelColumnNumber.Size = new System.Drawing.Size(0, 0);
			{
				tableLayoutPanelColumnNumber.Left = HorizontalSpace;
				tableLayoutPanelColumnNumber.Top = VerticalSpace + AllProject.Utility.ControlUtility.MeasureStringHeight(groupBoxColumnNumber, groupBoxColumnNumber.Text);

				groupBoxColumnNumber.Width = tableLayoutPanelColumnNumber.Right + HorizontalSpace;
				groupBoxColumnNumber.Height = tableLayoutPanelColumnNumber.Bottom + VerticalSpace;
			}

			//評価分解能
			tableLayoutPanelResolution.Size = new System.Drawing.Size(0, 0);
			{
				tableLayoutPanelResolution.Left = HorizontalSpace;
				tableLayoutPanelResolution.Top = VerticalSpace + AllProject.Utility.ControlUtility.MeasureStringHeight(groupBoxResolution, groupBoxResolution.Text);

				groupBoxResolution.Width = tableLayoutPanelResolution.Right + HorizontalSpace;
				groupBoxResolution.Height = tableLayoutPanelResolution.Bottom + VerticalSpace;
			}

			//速度変動欄
			tableLayoutPanelVelFluctuation.Size = new System.Drawing.Size(0, 0);
			{
				tableLayoutPanelVelFluctuation.Left = HorizontalSpace;
				tableLayoutPanelVelFluctuation.Top = VerticalSpace + AllProject.Utility.ControlUtility.MeasureStringHeight(groupBoxVelFluctuation, groupBoxVelFluctuation.Text);

				groupBoxVelFluctuation.Width = tableLayoutPanelVelFluctuation.Right + HorizontalSpace;
				groupBoxVelFluctuation.Height = tableLayoutPanelVelFluctuation.Bottom + VerticalSpace;
			}

			Control[] groupBoxControl = new Control[]
				{
					groupBoxFileName, groupBoxColumnNumber, groupBoxResolution,
					groupBoxVelFluctuation
				};
			AllProject.Utility.ControlUtility.AdjustMaxWidth(groupBoxControl);

			// Boxes are stacked top to bottom with VerticalSpace between them, all left-aligned
			// with groupBoxFileName.
			groupBoxFileName.Left = HorizontalSpace;
			groupBoxFileName.Top = VerticalSpace;

			groupBoxColumnNumber.Left = groupBoxFileName.Left;
			groupBoxColumnNumber.Top = groupBoxFileName.Bottom + VerticalSpace;

			groupBoxResolution.Left = groupBoxFileName.Left;
			groupBoxResolution.Top = groupBoxColumnNumber.Bottom + VerticalSpace;

			groupBoxVelFluctuation.Left = groupBoxFileName.Left;
			groupBoxVelFluctuation.Top = groupBoxResolution.Bottom + VerticalSpace;

			//最大幅
			int maxRight = 0;
			//最大下
			int maxBottom = 0;
			// maxRight and maxBottom mark the outer edge of the stacked boxes, and the buttons are
			// anchored to them.
			foreach (Control control in groupBoxControl)
			{
				maxRight = Math.Max(maxRight, control.Right);
				maxBottom = Math.Max(maxBottom, control.Bottom);
			}

			//ボタン
			AllProject.Utility.ControlUtility.AdjustButtonSize(buttonOk);
			AllProject.Utility.ControlUtility.AdjustButtonSize(buttonCancel);
			AllProject.Utility.ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });

			// Cancel is right-aligned to the widest box, and OK sits to its left; for example,
			// maxRight 400 and button width 75 give Cancel.Left 325 and OK.Left 240.
			buttonCancel.Left = maxRight - buttonCancel.Width;
			buttonCancel.Top = maxBottom + VerticalSpace;

			buttonOk.Left = buttonCancel.Left - buttonOk.Width - HorizontalSpace;
			buttonOk.Top = buttonCancel.Top;

			// The client area ends one margin beyond Cancel, which is the rightmost and lowest
			// control.
			ClientSize = new System.Drawing.Size(buttonCancel.Right + HorizontalSpace, buttonCancel.Bottom + VerticalSpace);

			// Selects the last item; right after Setup each combo has one item, so this picks the
			// placeholder at index 0.
			comboBoxAxisXColumnNumber.SelectedIndex = comboBoxAxisXColumnNumber.Items.Count - 1;
			comboBoxAxisYColumnNumber.SelectedIndex = comboBoxAxisYColumnNumber.Items.Count - 1;
			comboBoxIoColumnNumber.SelectedIndex = comboBoxIoColumnNumber.Items.Count - 1;

			numericTextBoxAxisXResolution.SetValue(m_setting.AxisXResolution);
			numericTextBoxAxisYResolution.SetValue(m_setting.AxisYResolution);
			numericTextBoxBaseVel.SetValue(m_setting.BaseVel);
		}

		private void TrackDataImportSettingForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Return moves focus as Tab does, and Shift+Return moves it backwards.
			if(e.KeyCode == Keys.Return)
			{
				bool forward = (e.Modifiers != Keys.Shift);

				// Each deeper active container is inserted at index 0, so the list runs from the
				// innermost container outwards.
				List<ContainerControl> activePath = new List<ContainerControl>();
				ContainerControl container = this;
				while(container.ActiveControl is ContainerControl)
				{
					container = (ContainerControl)container.ActiveControl;
					activePath.Insert(0, container);
				}

				// With wrap false, an inner container returns false when focus is on its last
				// control, so the search falls to the next outer one; if none can move, the form
				// itself wraps. Setting e.Handled keeps the key from reaching the focused control.
				foreach(ContainerControl active in activePath)
				{
					if(active.SelectNextControl(active.ActiveControl, forward, true, true, false))
					{
						e.Handled = true;
						return;
					}
				}
				SelectNextControl(ActiveControl, forward, true, true, true);

				e.Handled = true;
			}
		}

		private void TrackDataImportSettingForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel or any other result closes without validation and leaves FileName and Setting
			// unchanged.
			if(DialogResult != DialogResult.OK)
			{
				return;
			}

			//入力フォーム
			string fileName = textBoxFileName.Text;

			TrackDataImportSetting setting;
			try
			{
				//パラメータチェック
				if(fileName == string.Empty)
				{
					throw new Exception(Properties.Resources.ErrorString0013);
				}
				setting = new TrackDataImportSetting();

				//データ列選択肢
				if(comboBoxAxisXColumnNumber.SelectedIndex < 0)
				{
					throw new Exception(Properties.Resources.ErrorString0024);
				}
				// The selected index is turned into a column number through the parallel list. For
				// a header of Time, VelFB[0], IO[0] (assuming none begins with String0033), the
				// names become [placeholder, Time, VelFB[0], IO[0]], the axis list [0, 2] and the
				// IO list [0, 3], so axis item 1 yields column 2.
				setting.AxisXColumnNumber = m_setting.AxisDataComboboxMembers[comboBoxAxisXColumnNumber.SelectedIndex];

				if(comboBoxAxisYColumnNumber.SelectedIndex < 0)
				{
					throw new Exception(Properties.Resources.ErrorString0024);
				}
				setting.AxisYColumnNumber = m_setting.AxisDataComboboxMembers[comboBoxAxisYColumnNumber.SelectedIndex];

				if(comboBoxIoColumnNumber.SelectedIndex < 0)
				{
					throw new Exception(Properties.Resources.ErrorString0024);
				}
				setting.IoColumnNumber = m_setting.IODataComboboxMembers[comboBoxIoColumnNumber.SelectedIndex];
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
				return;
			}

			//評価分解能
			try
			{
				// GetValue failures land in the catch below. BaseVel is cast to ushort; its text
				// box allows 4 integer digits and no minus sign, so its values up to 9999 fit.
				setting.AxisXResolution = numericTextBoxAxisXResolution.GetValue();
				setting.AxisYResolution = numericTextBoxAxisYResolution.GetValue();
				setting.BaseVel = (ushort)numericTextBoxBaseVel.GetValue();

				// Committed only after every read succeeds, so a rejected OK keeps the earlier
				// values.
				m_fileName = fileName;
				m_setting = setting;
			}
			catch
			{
				MessageBox.Show(Properties.Resources.ErrorString0022, Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
			}
		}

		private void buttonOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.FileName = "";
			dialog.Filter = Properties.Resources.String0032;
			if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The path is shown before the header is read, so it stays even if reading fails;
				// the combos then keep their earlier items.
				textBoxFileName.Text = dialog.FileName;

				try
				{
					// Inserting the placeholder at 0 shifts every header name by one, so the
					// stored column numbers count the placeholder as 0.
					List<string> columnNames = new List<string>(TrackList.ReadColumnHeader(dialog.FileName));
					columnNames.Insert(0, Properties.Resources.String0033);

					comboBoxAxisXColumnNumber.Items.Clear();
					comboBoxAxisYColumnNumber.Items.Clear();
					m_setting.AxisDataComboboxMembers.Clear();
					comboBoxIoColumnNumber.Items.Clear();
					m_setting.IODataComboboxMembers.Clear();

					// Names beginning with String0033, including the placeholder itself, go to all
					// three combos; VelFB[ columns go only to the axis combos; IOMon1[ to IOMon3[
					// and IO[ columns go only to the I/O combo. Other columns are not offered.
					for(int i = 0; i < columnNames.Count; i++)
					{
						if(columnNames[i].IndexOf(Properties.Resources.String0033) == 0)
						{
							comboBoxAxisXColumnNumber.Items.Add(columnNames[i]);
							comboBoxAxisYColumnNumber.Items.Add(columnNames[i]);
							m_setting.AxisDataComboboxMembers.Add(i);

							comboBoxIoColumnNumber.Items.Add(columnNames[i]);
							m_setting.IODataComboboxMembers.Add(i);
						}
						else if(columnNames[i].IndexOf("VelFB[") == 0)
						{
							comboBoxAxisXColumnNumber.Items.Add(columnNames[i]);
							comboBoxAxisYColumnNumber.Items.Add(columnNames[i]);
							m_setting.AxisDataComboboxMembers.Add(i);
						}
						else if(columnNames[i].IndexOf("IOMon1[") == 0 || columnNames[i].IndexOf("IOMon2[") == 0 || columnNames[i].IndexOf("IOMon3[") == 0 || columnNames[i].IndexOf("IO[") == 0)
						{
							comboBoxIoColumnNumber.Items.Add(columnNames[i]);
							m_setting.IODataComboboxMembers.Add(i);
						}
					}

					// Clearing the items reset each selection to -1, so if a previous column
					// number is absent from the new list, the combo stays unselected and
					// FormClosing rejects OK with ErrorString0024 until the user picks one.
					int index = m_setting.AxisDataComboboxMembers.IndexOf(m_setting.AxisXColumnNumber);
					if(index >= 0)
					{
						comboBoxAxisXColumnNumber.SelectedIndex = index;
					}

					index = m_setting.AxisDataComboboxMembers.IndexOf(m_setting.AxisYColumnNumber);
					if(index >= 0)
					{
						comboBoxAxisYColumnNumber.SelectedIndex = index;
					}

					index = m_setting.IODataComboboxMembers.IndexOf(m_setting.IoColumnNumber);
					if(index >= 0)
					{
						comboBoxIoColumnNumber.SelectedIndex = index;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Opens the calculation dialog and copies its result into the X resolution only when the
		/// user confirms with OK.
		/// </summary>
		private void buttonCalculateX_Click(object sender, EventArgs e)
		{
			using(EncoderResolutionCalculationForm form = new EncoderResolutionCalculationForm())
			{
				if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					numericTextBoxAxisXResolution.SetValue(form.EncoderResolutionCalculation);
				}
			}
		}

		/// <summary>
		/// Same as buttonCalculateX_Click, but writes the result to the Y resolution.
		/// </summary>
		private void buttonCalculateY_Click(object sender, EventArgs e)
		{
			using(EncoderResolutionCalculationForm form = new EncoderResolutionCalculationForm())
			{
				if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					numericTextBoxAxisYResolution.SetValue(form.EncoderResolutionCalculation);
				}
			}
		}
	}
}
