/*
 * Builds and lays out the project property dialog from a Project. The private constructor groups
 * designer controls into arrays, fills combo box choices, removes the process tabs that do not
 * match the current generator specification, and restores previously selected tab indexes. The
 * public constructor stores the project, drops the simulation tab when the controller type cannot
 * run it, and runs a setup method for each remaining page. Each setup method positions its
 * controls in code and loads values from m_project, so m_project must be set first. The tab
 * control is then sized to fit its largest page, and OK and Cancel are placed below its
 * bottom-right corner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.AllProject;
using System.Linq;

namespace BranoFen.Windows.SelGenerator.Form {
	public partial class ProjectPropertyForm : System.Windows.Forms.Form {

		#region //-制御不可項目制御部品-
		/// <summary>
		/// 制御不可項目制御部品
		/// </summary>
		private InputControlSimulation m_inputControlSimulation =
			new InputControlSimulation();

		#endregion

		#region //-クラスメソッド-

		#region 『コンストラクタ』
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private ProjectPropertyForm() {
			//フォーム初期化(Init)
			//コントローラとのやり取りで必要な、制御不能項目群情報のインスタンスを生成
			InitializeComponent();
			// The sixteen port boxes are stored in bit order, so index i holds the box for bit Bi.
			// Code that walks this array relies on there being exactly 16 entries in this order.
			m_numericTextBoxesSolderingCommonProgramSelectionSignalPortNumber = new NumericTextBox[]{
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB0,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB1,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB2,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB3,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB4,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB5,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB6,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB7,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB8,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB9,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB10,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB11,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB12,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB13,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB14,
					numericTextBoxSolderingCommonProgramSelectionSignalPortNumberB15,
				};
			// Index 0 is the program-end choice and index 1 is the resume-next choice, so the
			// array order stands for the two options.
			m_ProgramEndResumeTypeForSolderingUnitError = new RadioButton[]{
					radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorProgramEnd,
					radioButtonSolderingOparationAfterErrorDetectionProgramEndResumeForSolderingUnitErrorResumeNext
				};
			// Index 0 is the individual start signal and index 1 is the common start signal.
			m_DriverStartSignalType = new RadioButton[]{
					radioButtonScrewTighteningDriverStartSignalIndividual,
					radioButtonScrewTighteningDriverStartSignalCommon
				};
			// Index 0 resets torque-up by the reset signal and index 1 resets it when the start
			// signal turns off.
			m_TorqueupSignalResetType = new RadioButton[]{
					radioButtonScrewTighteningDriverTorqueupSignalResetByResetSignal,
					radioButtonScrewTighteningDriverTorqueupSignalResetByStartSignalOff
				};

			// この画面で以下項目がいじれない機種の管理
			{
				//共通パラメータ
				{
					// 最大加速度
					m_inputControlSimulation.
						CommonToAllAxesParameter.
							AccelerationMax =
								numericTextBoxSimulationCommonToAllAxesParameterAccelerationMax;
					// 最大減速度
					m_inputControlSimulation.
						CommonToAllAxesParameter.
							DecelerationMax =
								numericTextBoxSimulationCommonToAllAxesParameterDecelerationMax;
				}
				//軸固有パラメータ
				//軸毎にテーブルレイアウトが用意されているが、
				//タブオーダーの明確化等のため、ここでは軸毎に配列にせずまとめる
				{
					// 移動方向
					m_inputControlSimulation.
						AxisSpecificParameter.
							DirectionMove = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterDirectionMoveX,
								numericTextBoxSimulationAxisSpecificParameterDirectionMoveY,
								numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ,
								numericTextBoxSimulationAxisSpecificParameterDirectionMoveR
							};
					// 各軸最大速度
					m_inputControlSimulation.
						AxisSpecificParameter.
							VelocityMaxEachAxis = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX,
								numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY,
								numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ,
								numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR
							};
					// エンコーダ分解能
					m_inputControlSimulation.
						AxisSpecificParameter.
							ResolutionEncoder = new ComboBox[]{
								comboBoxSimulationAxisSpecificParameterResolutionEncoderX,
								comboBoxSimulationAxisSpecificParameterResolutionEncoderY,
								comboBoxSimulationAxisSpecificParameterResolutionEncoderZ,
								comboBoxSimulationAxisSpecificParameterResolutionEncoderR
							};
					// エンコーダ変倍分子
					m_inputControlSimulation.
						AxisSpecificParameter.
							RatioDivisionEncoder = new ComboBox[]{
								comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX,
								comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY,
								comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ,
								comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR
							};
					// 測長補正量
					m_inputControlSimulation.
						AxisSpecificParameter.
							AdjustmentLengthMeasurement = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX,
								numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY,
								numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ,
								numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR
							};
					// ボールねじリード
					m_inputControlSimulation.
						AxisSpecificParameter.
							LeadScrew = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterLeadScrewX,
								numericTextBoxSimulationAxisSpecificParameterLeadScrewY,
								numericTextBoxSimulationAxisSpecificParameterLeadScrewZ,
								numericTextBoxSimulationAxisSpecificParameterLeadScrewR
							};
					// ギア比(分子)
					m_inputControlSimulation.
						AxisSpecificParameter.
							NumeratorGearRatio = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX,
								numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY,
								numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ,
								numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR
							};
					// ギア比(分母)
					m_inputControlSimulation.
						AxisSpecificParameter.
							DenominatorGearRatio = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX,
								numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY,
								numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ,
								numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR
							};
					// 軸制御パラメータの軸制御用位置ゲイン
					m_inputControlSimulation.
						AxisSpecificParameter.
							PositionGain = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterPositionGainX,
								numericTextBoxSimulationAxisSpecificParameterPositionGainY,
								numericTextBoxSimulationAxisSpecificParameterPositionGainZ,
								numericTextBoxSimulationAxisSpecificParameterPositionGainR
							};
					// 回転モード
					m_inputControlSimulation.
						AxisSpecificParameter.
							ModeRotation = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterModeRotationX,
								numericTextBoxSimulationAxisSpecificParameterModeRotationY,
								numericTextBoxSimulationAxisSpecificParameterModeRotationZ,
								numericTextBoxSimulationAxisSpecificParameterModeRotationR
							};
					// 制御ショートカット
					m_inputControlSimulation.
						AxisSpecificParameter.
							ControlShortCut = new NumericTextBox[]{
								numericTextBoxSimulationAxisSpecificParameterControlShortCutX,
								numericTextBoxSimulationAxisSpecificParameterControlShortCutY,
								numericTextBoxSimulationAxisSpecificParameterControlShortCutZ,
								numericTextBoxSimulationAxisSpecificParameterControlShortCutR
							};
				}
			}
			// Index 0 shows all sections and index 1 shows a specific section.
			m_TrackDataDispType = new RadioButton[]{
					radioButtonSimulationTrackDataDispAllSections,
					radioButtonSimulationTrackDataDispSpecificSection,
				};

			{
				// The choice lists are filled here, after InitializeComponent and before any setup
				// method runs. A later SelectedIndex assignment can only pick an item that already
				// exists.
				comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel.Items.AddRange(
					SolderingSpecification.SolderingErrorMonitoring
					.SolderingErrorMonitoringProgramEndResume.AvailableSignalLevelList);
				// The forward and reverse active-level boxes are filled from the same available
				// list, so they offer the same choices.
				comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel.Items.AddRange(
					ScrewTighteningSpecification.ScrewTighteningDriver.
					ScrewTighteningDriverStartSignal.ScrewTighteningDriverStartSignalCommon.
					AvailableDirectionSignalActiveLevelList);
				comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel.Items.AddRange(
					ScrewTighteningSpecification.ScrewTighteningDriver.
					ScrewTighteningDriverStartSignal.ScrewTighteningDriverStartSignalCommon.
					AvailableDirectionSignalActiveLevelList);
				comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel.Items.AddRange(
					ScrewTighteningSpecification.ScrewTighteningDriver.
					ScrewTighteningDriverRotationSpeedSwitchingSignal.AvailableLowModeSignalLevelList);
				comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel.Items.AddRange(
					ScrewTighteningSpecification.ScrewTighteningDriver.
					ScrewTighteningDriverSuctionCommandSignal.AvailableActiveLevelList);
				comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel.Items.AddRange(
					ScrewTighteningSpecification.ScrewTighteningError
					.ScrewTighteningErrorProgramEndResumeTriggerSignal.AvailableSignalLevelList);
				// The encoder-resolution choices are built once as text, using the integer value
				// of each available resolution type.
				List<string> items = new List<string>();
				foreach (SimulationProperty.TypeResolution type in SimulationProperty.AvailableTypeResolution) {
					items.Add( StringUtility.ToString((int)type));
				}
				// Each of the four axis combo boxes (X, Y, Z, R) gets the same list of strings.
				// The ToArray call runs once for each box.
				foreach (ComboBox comboBox in
					m_inputControlSimulation.AxisSpecificParameter.ResolutionEncoder) {
					comboBox.Items.AddRange(items.ToArray());
				}
				// Each known specification removes the two process tabs it does not use, leaving
				// one. There is no default branch, so any other specification value keeps all
				// three process tabs.
				switch(Settings.SelGeneratorSpecification) {
					case SelGeneratorSpecification.Dispensing:
						tabControl.TabPages.Remove(tabPageSoldering);
						tabControl.TabPages.Remove(tabPageScrewTightening);
						break;
					case SelGeneratorSpecification.Soldering:
						tabControl.TabPages.Remove(tabPageDispensing);
						tabControl.TabPages.Remove(tabPageScrewTightening);
						break;
					case SelGeneratorSpecification.ScrewTightening :
						tabControl.TabPages.Remove(tabPageDispensing);
						tabControl.TabPages.Remove(tabPageSoldering);
						break;
				}
			}
			// The saved index is applied after the process tabs have been removed, so it counts
			// positions in the reduced tab list, not in the designer's full list.
			if (LastSelectedIndexTabPageTabControl.HasValue) {
				tabControl.SelectedIndex =
					LastSelectedIndexTabPageTabControl.Value;
			}
			// Control.Contains only finds pages that are still children of tabControl. A page
			// removed by the switch above therefore skips its sub-tab restore.
			if (tabControl.Contains(tabPageSoldering)
				&& LastSelectedIndexTabPageTabControlSoldering.HasValue) {
				tabControlSoldering.SelectedIndex =
					LastSelectedIndexTabPageTabControlSoldering.Value;
			}
			if (tabControl.Contains(tabPageDispensing)
				&& LastSelectedIndexTabPageTabControlDispensing.HasValue) {
				tabControlDispensing.SelectedIndex =
					LastSelectedIndexTabPageTabControlDispensing.Value;
			}
			if (tabControl.Contains(tabPageScrewTightening)
				&& LastSelectedIndexTabPageTabControlScrewTightening.HasValue) {
				tabControlScrewTightening.SelectedIndex =
					LastSelectedIndexTabPageTabControlScrewTightening.Value;
			}
			// At this point the simulation tab has not been removed yet, because that happens in
			// the public constructor. Its sub-tab index is restored even if the tab is dropped
			// later.
			if (tabControl.Contains(tabPageSimulation) &&
				LastSelectedIndexTabPageTabControlSimulation.HasValue) {
				tabControlSimulation.SelectedIndex = LastSelectedIndexTabPageTabControlSimulation.Value;
			}
		}
		#endregion


		#region 『コンストラクタ(引数＝プロジェクト)』
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="project">プロジェクト</param>
		public ProjectPropertyForm(Project project)
			: this() {

			// m_project must be assigned before any Setup method runs, because each of them reads
			// project values from it.
			m_project = project;

			//コントローラ型式によってシミュレーショ表示するか否か
			if (SimulationForm.IsExecutableSimulation(m_project.ControllerType) == false) {
				//シミュレータが動作できないので表示しない
				tabControl.TabPages.Remove(tabPageSimulation);
			}
			{
				//「座標系指定」の設定処理
				SetupCoordinateSystemPage();
				//「ソフトリミット」の設定処理
				SetupSoftwareLimitPage();
				//「原点復帰」の設定処理
				SetupHomeBackPage();
				//「サイクル設定」の設定処理
				SetupCyclePage();
				//「アーチ移動指定」の設定処理
				SetupArchMotionPage();
				// Each process page is set up only if its tab survived the specification switch in
				// the private constructor.
				if (tabControl.Contains(tabPageDispensing)) {
					//「塗布設定」の設定処理
					SetupDispensePage();
				}
				// Only the soldering page is set up and then followed by a direct handler call.
				if (tabControl.Contains(tabPageSoldering)) {
					//「半田付け設定」の設定処理
					SetupSolderingPage();

					// The selection-changed handler is called once by hand with a null sender, so
					// the handler must not depend on sender. This syncs the page with the sub-tab
					// index restored before SetupSolderingPage ran.
					tabControlSoldering_SelectedIndexChanged(null, new EventArgs());
				}
				if (tabControl.Contains(tabPageScrewTightening)) {
					//「ねじ締め設定」の設定処理
					SetupScrewTighteningPage();
				}
				//「CP速度計算」の設定処理
				SetupCpVelPage();
				//出力設定の設定処理
				SetupOutputPage();
				// The simulation page is set up only when the tab was kept by the controller-type
				// check above.
				if (tabControl.Contains(tabPageSimulation)) {
					//シミュレーション設定の設定処理
					SetupSimulationPage();
				}
			}

			// The content size needed to show the largest remaining page is found here. Pages that
			// hold a nested tab control use that control's MinimumSize. Other pages use the
			// farthest child edge plus a 10-pixel margin.
			Size size = new Size();
			// A removed page is no longer in TabPages, so it does not add to the size.
			foreach (TabPage page in tabControl.TabPages) {
				if (page == tabPageSoldering) {
					size.Width = Math.Max(size.Width,
						tabControlSoldering.MinimumSize.Width);
					size.Height = Math.Max(size.Height,
						tabControlSoldering.MinimumSize.Height);
				} else  if (page == tabPageDispensing) {
					size.Width = Math.Max(size.Width, 
						tabControlDispensing.MinimumSize.Width);
					size.Height = Math.Max(size.Height,
						tabControlDispensing.MinimumSize.Height);
				} else if (page == tabPageScrewTightening) {
					size.Width = Math.Max(size.Width,
						tabControlScrewTightening.MinimumSize.Width);
					size.Height = Math.Max(size.Height, 
						tabControlScrewTightening.MinimumSize.Height);
				} else if (page == tabPageSimulation) {
					size.Width = Math.Max(size.Width,
						tabControlSimulation.MinimumSize.Width);
					size.Height = Math.Max(size.Height,
						tabControlSimulation.MinimumSize.Height);
				} else {
					// For a plain page, the size is the largest child Right or Bottom plus 10. For
					// example, a child ending at x = 420 gives a width of at least 430.
					foreach (Control control in page.Controls) {
						size.Width = Math.Max(size.Width, control.Bounds.Right + 10);
						size.Height = Math.Max(size.Height, control.Bounds.Bottom + 10);
					}
				}
			}
			// The difference between tabControl.Height and tabPage1.Height is the space taken by
			// the tab strip and borders. For example, content height 400, a tab control 300 high
			// and a page 274 high give 400 + 26 = 426. Width is handled the same way.
			tabControl.Height = size.Height + (tabControl.Height - tabPage1.Height);
			tabControl.Width = size.Width + (tabControl.Width - tabPage1.Width);

			// Each button is sized to its own text first. AdjustMaxSize then works across both
			// buttons.
			ControlUtility.AdjustButtonSize(buttonOk);
			ControlUtility.AdjustButtonSize(buttonCancel);
			ControlUtility.AdjustMaxSize(new Control[] { buttonOk, buttonCancel });

			// Cancel is right-aligned to the tab control with a 10-pixel gap and sits 10 pixels
			// below it. For example, a tab control right edge of 600 and a button width of 80 give
			// Left = 510.
			buttonCancel.Left = tabControl.Bounds.Right - (buttonCancel.Width + 10);
			buttonCancel.Top = tabControl.Bounds.Bottom + 10;

			// OK sits left of Cancel with a 10-pixel gap on the same row. For example, Cancel Left
			// 510 and an OK width of 80 give Left = 420.
			buttonOk.Left = buttonCancel.Left - (buttonOk.Width + 10);
			buttonOk.Top = buttonCancel.Top;
		}
		#endregion
		#region 『座標系指定』
		/// <summary>
		/// 「座標系指定」の設定処理
		/// </summary>
		private void SetupCoordinateSystemPage() {
			{//情報設定変更開始
				//XY平面指定
				RadioButton[] radioButtonsXY = new RadioButton[8] { 
					radioButtonCoordXY1,
					radioButtonCoordXY2,
					radioButtonCoordXY3,
					radioButtonCoordXY4,
					radioButtonCoordXY5, 
					radioButtonCoordXY6, 
					radioButtonCoordXY7, 
					radioButtonCoordXY8
				};
				// The picture boxes are in the same order as the radio buttons, so index i in both
				// arrays refers to the same coordinate-system choice.
				PictureBox[] pictureBoxesXY = new PictureBox[8] { 
					pictureBoxCoordXY1, 
					pictureBoxCoordXY2, 
					pictureBoxCoordXY3, 
					pictureBoxCoordXY4, 
					pictureBoxCoordXY5, 
					pictureBoxCoordXY6, 
					pictureBoxCoordXY7, 
					pictureBoxCoordXY8
				};
				// One column width, the widest radio button or picture, is shared by all four
				// columns so that the two rows line up.
				int radioButtonXWitdh = Math.Max(ControlUtility.GetMaxWidth(radioButtonsXY), ControlUtility.GetMaxWidth(pictureBoxesXY));
				for (int i = 0; i < radioButtonsXY.Length; ++i) {
					radioButtonXWitdh = Math.Max(radioButtonXWitdh,
						radioButtonsXY[i].Width);
				}
				for (int i = 0; i < pictureBoxesXY.Length; ++i) {
					radioButtonXWitdh = Math.Max(radioButtonXWitdh,
						pictureBoxesXY[i].Width);
				}

				// The first radio button starts 10 pixels below the group box caption height, so
				// it does not overlap the caption text.
				radioButtonCoordXY1.Left = 10;
				radioButtonCoordXY1.Top = 10 + ControlUtility.MeasureStringHeight(groupBoxCoordinateSystemXY, groupBoxCoordinateSystemXY.Text);
				pictureBoxCoordXY1.Left = radioButtonCoordXY1.Left;
				// Each picture sits 5 pixels below the radio button in its column.
				pictureBoxCoordXY1.Top = radioButtonCoordXY1.Bounds.Bottom + 5;
				// Columns step by the shared width plus 10. With a width of 100, the Left values
				// are 10, 120, 230 and 340.
				radioButtonCoordXY2.Left = radioButtonCoordXY1.Bounds.Left + radioButtonXWitdh + 10;
				radioButtonCoordXY2.Top = radioButtonCoordXY1.Top;
				pictureBoxCoordXY2.Left = radioButtonCoordXY2.Left;
				// All pictures in the first row take the top of the first picture, which assumes
				// the first-row radio buttons are the same height.
				pictureBoxCoordXY2.Top = pictureBoxCoordXY1.Top;
				radioButtonCoordXY3.Left = radioButtonCoordXY2.Bounds.Left + radioButtonXWitdh + 10;
				radioButtonCoordXY3.Top = radioButtonCoordXY1.Top;
				pictureBoxCoordXY3.Left = radioButtonCoordXY3.Left;
				pictureBoxCoordXY3.Top = pictureBoxCoordXY1.Top;
				radioButtonCoordXY4.Left = radioButtonCoordXY3.Bounds.Left + radioButtonXWitdh + 10;
				radioButtonCoordXY4.Top = radioButtonCoordXY1.Top;
				pictureBoxCoordXY4.Left = radioButtonCoordXY4.Left;
				pictureBoxCoordXY4.Top = pictureBoxCoordXY1.Top;

				// The second row reuses the first row's column positions and starts 10 pixels
				// below the first row of pictures.
				radioButtonCoordXY5.Left = radioButtonCoordXY1.Bounds.Left;
				radioButtonCoordXY5.Top = pictureBoxCoordXY1.Bounds.Bottom + 10;
				pictureBoxCoordXY5.Left = radioButtonCoordXY5.Left;
				pictureBoxCoordXY5.Top = radioButtonCoordXY5.Bounds.Bottom + 5;
				radioButtonCoordXY6.Left = radioButtonCoordXY2.Bounds.Left;
				radioButtonCoordXY6.Top = radioButtonCoordXY5.Top;
				pictureBoxCoordXY6.Left = radioButtonCoordXY6.Left;
				pictureBoxCoordXY6.Top = pictureBoxCoordXY5.Top;
				radioButtonCoordXY7.Left = radioButtonCoordXY3.Bounds.Left;
				radioButtonCoordXY7.Top = radioButtonCoordXY5.Top;
				pictureBoxCoordXY7.Left = radioButtonCoordXY7.Left;
				pictureBoxCoordXY7.Top = pictureBoxCoordXY5.Top;
				radioButtonCoordXY8.Left = radioButtonCoordXY4.Bounds.Left;
				radioButtonCoordXY8.Top = radioButtonCoordXY5.Top;
				pictureBoxCoordXY8.Left = radioButtonCoordXY8.Left;
				pictureBoxCoordXY8.Top = pictureBoxCoordXY5.Top;

				// CoordinateSystemXY is treated as 1-based. Value 1 selects index 0 and value 8
				// selects index 7, and a value outside 1 to 8 would index past the arrays.
				radioButtonsXY[(int)m_project.CoordinateSystemXY - 1].Checked = true;
				// The picture of the selected system gets a single border. The other pictures keep
				// whatever border style the designer set.
				pictureBoxesXY[(int)m_project.CoordinateSystemXY - 1].BorderStyle = BorderStyle.FixedSingle;
				// The group box is sized to its farthest child plus a 10-pixel margin, after all
				// children have been positioned.
				int maxRight = 0, maxBottom = 0;
				foreach (Control control in groupBoxCoordinateSystemXY.Controls) {
					maxRight = Math.Max(maxRight, control.Right);
					maxBottom = Math.Max(maxBottom, control.Bottom);
				}
				groupBoxCoordinateSystemXY.Width = maxRight + 10;
				groupBoxCoordinateSystemXY.Height = maxBottom + 10;
				groupBoxCoordinateSystemXY.Left = 10;
				groupBoxCoordinateSystemXY.Top = 10;

				// The Z group follows the same pattern: the first radio button goes below the
				// caption and the second goes 10 pixels under it.
				radioButtonZAxisUppderToLower.Left = 10;
				radioButtonZAxisUppderToLower.Top = 10 + ControlUtility.MeasureStringHeight(groupBoxCoordinateSystemZ, groupBoxCoordinateSystemZ.Text);
				radioButtonZAxisLowerToUpper.Left = radioButtonZAxisUppderToLower.Left;
				radioButtonZAxisLowerToUpper.Top = radioButtonZAxisUppderToLower.Bottom + 10;
				maxRight = 0;
				maxBottom = 0;
				foreach (Control control in groupBoxCoordinateSystemZ.Controls) {
					maxRight = Math.Max(maxRight, control.Right);
					maxBottom = Math.Max(maxBottom, control.Bottom);
				}
				// The Z group is sized to its children and placed 10 pixels below the XY group,
				// aligned on the left.
				groupBoxCoordinateSystemZ.Width = maxRight + 10;
				groupBoxCoordinateSystemZ.Height = maxBottom + 10;
				groupBoxCoordinateSystemZ.Left = groupBoxCoordinateSystemXY.Left;
				groupBoxCoordinateSystemZ.Top = groupBoxCoordinateSystemXY.Bottom + 10;

				// Any ZaxisDirection other than LowerToUpper selects the upper-to-lower button.
				if (m_project.ZaxisDirection == ZaxisDirection.LowerToUpper) {
					radioButtonZAxisLowerToUpper.Checked = true;
				} else {
					radioButtonZAxisUppderToLower.Checked = true;
				}

				// The whole Z group is disabled when the axis pattern has no Z axis, but its radio
				// selection is still loaded.
				groupBoxCoordinateSystemZ.Enabled = Define.IsEffectiveZ(m_project.AxisPattern);
			}//情報設定変更終了
		}
		#endregion
		#region 『ソフトリミット』
		/// <summary>
		/// 「ソフトリミット」の設定処理
		/// </summary>
		private void SetupSoftwareLimitPage() {
			{//情報設定変更開始
				//数値入力ボックスのサイズを調整する
				numericTextBoxSoftLimitMinusX.AdjustSize();
				numericTextBoxSoftLimitMinusY.AdjustSize();
				numericTextBoxSoftLimitMinusZ.AdjustSize();
				numericTextBoxSoftLimitMinusR.AdjustSize();
				numericTextBoxSoftLimitPlusX.AdjustSize();
				numericTextBoxSoftLimitPlusY.AdjustSize();
				numericTextBoxSoftLimitPlusZ.AdjustSize();
				numericTextBoxSoftLimitPlusR.AdjustSize();
				//テーブルレイアウトのサイズと位置を設定する
				tableLayoutPanelSoftLimit.Size = new Size(0, 0);
				// The table is anchored at the page's top-left corner with a 10-pixel margin.
				tableLayoutPanelSoftLimit.Left = 10;
				tableLayoutPanelSoftLimit.Top = 10;
				//軸毎にマイナス側・プラス側ソフトリミットを設定する
				if (Define.IsEffectiveX(m_project.AxisPattern)) {
					//現在の機種情報値(入力要求値)で初期化する
					numericTextBoxSoftLimitMinusX.SetValue(
						m_project.SoftLimitMinusX);
					// Both limits for an axis are loaded only when that axis is in the project's
					// axis pattern.
					numericTextBoxSoftLimitPlusX.SetValue(
						m_project.SoftLimitPlusX);
				} else {
					//機種情報では使用しないので編集不可にする
					numericTextBoxSoftLimitMinusX.Enabled = false;
					// For an axis missing from the pattern, both boxes are disabled and SetValue
					// is skipped, so they keep their designer values.
					numericTextBoxSoftLimitPlusX.Enabled = false;
				}
				if (Define.IsEffectiveY(m_project.AxisPattern)) {
					//現在の機種情報値(入力要求値)で初期化する
					numericTextBoxSoftLimitMinusY.SetValue(m_project.SoftLimitMinusY);
					numericTextBoxSoftLimitPlusY.SetValue(m_project.SoftLimitPlusY);
				} else {
					//機種情報では使用しないので編集不可にする
					numericTextBoxSoftLimitMinusY.Enabled = false;
					numericTextBoxSoftLimitPlusY.Enabled = false;
				}
				if (Define.IsEffectiveZ(m_project.AxisPattern)) {
					//現在の機種情報値(入力要求値)で初期化する
					numericTextBoxSoftLimitMinusZ.SetValue(
						m_project.SoftLimitMinusZ);
					numericTextBoxSoftLimitPlusZ.SetValue(
						m_project.SoftLimitPlusZ);
				} else {
					//機種情報では使用しないので編集不可にする
					numericTextBoxSoftLimitMinusZ.Enabled = false;
					numericTextBoxSoftLimitPlusZ.Enabled = false;
				}
				if (Define.IsEffectiveR(m_project.AxisPattern)) {
					//現在の機種情報値(入力要求値)で初期化する
					numericTextBoxSoftLimitMinusR.SetValue(
						m_project.SoftLimitMinusR);
					numericTextBoxSoftLimitPlusR.SetValue(
						m_project.SoftLimitPlusR);
				} else {
					//機種情報では使用しないので編集不可にする
					numericTextBoxSoftLimitMinusR.Enabled = false;
					numericTextBoxSoftLimitPlusR.Enabled = false;
				}
			}//情報設定変更終了
		}//*********************************************SetupSoftwareLimitPage()
		#endregion
		#region 『原点復帰』
		/// <summary>
		/// 「原点復帰」の設定処理
		/// </summary>
		private void SetupHomeBackPage() {
			{//情報設定変更開始

				//テーブルレイアウトのサイズと位置を設定する
				tableLayoutPanelHomeBack.Size = new Size(0, 0);
				// The table is anchored 10 pixels from the top-left corner of the page.
				tableLayoutPanelHomeBack.Left = 10;
				tableLayoutPanelHomeBack.Top = 10;

				//回数毎のラベルと軸選択チェックボックス群
				Label[] labels =
					new Label[] { 
						labelHomeBack1st,
						labelHomeBack2nd, 
						labelHomeBack3rd, 
						labelHomeBack4th };
				// Rows are home-return passes one to four, and columns are axes X, Y, Z and R. The
				// rows follow the same order as the labels and as currentSettingValue.
				CheckBox[,] flags =	new CheckBox[,] {
					{ checkBoxHomeBack1stX, checkBoxHomeBack1stY, checkBoxHomeBack1stZ, checkBoxHomeBack1stR },
					{ checkBoxHomeBack2ndX, checkBoxHomeBack2ndY, checkBoxHomeBack2ndZ, checkBoxHomeBack2ndR },
					{ checkBoxHomeBack3rdX, checkBoxHomeBack3rdY, checkBoxHomeBack3rdZ, checkBoxHomeBack3rdR },
					{ checkBoxHomeBack4thX, checkBoxHomeBack4thY, checkBoxHomeBack4thZ, checkBoxHomeBack4thR }
				};
				//軸対象毎情報
				ushort[] currentSettingValue = 
					new ushort[]	{	m_project.HomeAxisPattern1,
										m_project.HomeAxisPattern2,
										m_project.HomeAxisPattern3,
										m_project.HomeAxisPattern4 };

				// The number of axes in the pattern limits how many passes can be edited. For
				// example, a pattern with X, Y and Z gives count = 3, which enables rows 0 to 2
				// and disables row 3.
				int count = 0;
				//移動軸有効性判定

				if (Define.IsEffectiveX(m_project.AxisPattern)) {
					count++;
				}
				if (Define.IsEffectiveY(m_project.AxisPattern)) {
					count++;
				}
				if (Define.IsEffectiveZ(m_project.AxisPattern)) {
					count++;
				}
				if (Define.IsEffectiveR(m_project.AxisPattern)) {
					count++;
				}
				//回数分繰り返す
				for (int x = 0; x < 4; x++) {
					//原点復帰回数情報有効性判定
					labels[x].Enabled = (x < count);
					//軸対象有効判定
					flags[x, 0].Enabled = ((x < count)
						&& Define.IsEffectiveX(m_project.AxisPattern));
					// A check box is enabled only if its pass row is within count and its axis is
					// in the project's axis pattern.
					flags[x, 1].Enabled = ((x < count)
						&& Define.IsEffectiveY(m_project.AxisPattern));
					flags[x, 2].Enabled = ((x < count)
						&& Define.IsEffectiveZ(m_project.AxisPattern));
					flags[x, 3].Enabled = ((x < count)
						&& Define.IsEffectiveR(m_project.AxisPattern));
					// Checked states come from each pass's saved axis pattern regardless of
					// Enabled, so a disabled box can still show a saved check.
					flags[x, 0].Checked = Define.IsEffectiveX(currentSettingValue[x]);
					flags[x, 1].Checked = Define.IsEffectiveY(currentSettingValue[x]);
					flags[x, 2].Checked = Define.IsEffectiveZ(currentSettingValue[x]);
					flags[x, 3].Checked = Define.IsEffectiveR(currentSettingValue[x]);
				}

			}//情報設定変更終了
		}//****************************************************SetupHomeBackPage()
		#endregion
		#region 『サイクル設定』
		/// <summary>
		/// 「サイクル設定」の設定処理
		/// </summary>
		private void SetupCyclePage() {
			{//情報設定変更開始
				//数値入力ボックスのサイズを調整する
				numericTextBoxCycleCount.AdjustSize();

				//テーブルレイアウトのサイズを設定する
				tableLayoutPanelCycleCount.Size = new Size(0, 0);
				//サイクル回数への対応
				radioButtonCycleInfinity.Left = 10;
				// The first option starts 10 pixels below the group caption height, and the second
				// option is 10 pixels below it.
				radioButtonCycleInfinity.Top = ControlUtility.MeasureStringHeight(groupBoxCycleCount, groupBoxCycleCount.Text) + 10;
				radioButtonCycleCount.Left = radioButtonCycleInfinity.Left;
				radioButtonCycleCount.Top = radioButtonCycleInfinity.Bottom + 10;
				// The count table is indented 10 pixels from the radio column and placed under the
				// second option.
				tableLayoutPanelCycleCount.Left = radioButtonCycleCount.Left + 10;
				tableLayoutPanelCycleCount.Top = radioButtonCycleCount.Bottom + 10;
				// The group box size comes only from the table's Right and Bottom plus a 10-pixel
				// margin, so the table is taken to be the widest and lowest child.
				groupBoxCycleCount.Width = tableLayoutPanelCycleCount.Right + 10;
				groupBoxCycleCount.Height = tableLayoutPanelCycleCount.Bottom + 10;

				//数値入力ボックスとコンボボックスのサイズを調整する
				numericTextBoxCycleTriggerPort.AdjustSize();
				ControlUtility.AdjustComboBoxSize(comboBoxCycleTrigger);

				//テーブルレイアウトのサイズを設定する
				tableLayoutPanelCycleTrigger.Size = new Size(0, 0);
				radioButtonCycleNoTrigger.Left = 10;
				// The trigger group repeats the count group's layout: caption offset, two radio
				// buttons, then an indented table.
				radioButtonCycleNoTrigger.Top = ControlUtility.MeasureStringHeight(groupBoxCycleTrigger, groupBoxCycleTrigger.Text) + 10;
				radioButtonCycleTrigger.Left = radioButtonCycleNoTrigger.Left;
				radioButtonCycleTrigger.Top = radioButtonCycleNoTrigger.Bottom + 10;
				tableLayoutPanelCycleTrigger.Left = radioButtonCycleTrigger.Left + 10;
				tableLayoutPanelCycleTrigger.Top = radioButtonCycleTrigger.Bottom + 10;
				groupBoxCycleTrigger.Width = tableLayoutPanelCycleTrigger.Right + 10;
				groupBoxCycleTrigger.Height = tableLayoutPanelCycleTrigger.Bottom + 10;

				// The count group is widened to at least the trigger group's width before both are
				// stacked 10 pixels apart at the top-left.
				groupBoxCycleCount.Width = Math.Max(groupBoxCycleCount.Width, groupBoxCycleTrigger.Width);
				groupBoxCycleCount.Left = 10;
				groupBoxCycleCount.Top = 10;
				groupBoxCycleTrigger.Left = groupBoxCycleCount.Left;
				groupBoxCycleTrigger.Top = groupBoxCycleCount.Bottom + 10;

				// A CycleCount of 0 or less means infinite cycles. In that case the numeric box is
				// not loaded and keeps its designer value.
				radioButtonCycleCount.Checked = (m_project.CycleCount > 0);
				radioButtonCycleInfinity.Checked = !radioButtonCycleCount.Checked;
				if (m_project.CycleCount > 0) {
					numericTextBoxCycleCount.SetValue(m_project.CycleCount);
				}

				// The port and trigger kind are loaded only when a trigger is set.
				radioButtonCycleTrigger.Checked = (m_project.CycleTriggerType != CycleTriggerType.None);
				radioButtonCycleNoTrigger.Checked = !radioButtonCycleTrigger.Checked;
				if (m_project.CycleTriggerType != CycleTriggerType.None) {
					numericTextBoxCycleTriggerPort.SetValue(m_project.CycleTriggerPortNumber);
					// The CycleTriggerType value is used directly as the combo box index, so the
					// designer's item order must match the enum's integer values.
					comboBoxCycleTrigger.SelectedIndex = (int)m_project.CycleTriggerType;
				}
			}//情報設定変更終了
		}//**********************************************SetupCyclePage()
		#endregion
		#endregion
	}
}
