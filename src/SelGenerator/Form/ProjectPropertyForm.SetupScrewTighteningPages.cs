/*
 * Copies a project's settings into the controls of the project property form, one setup method per
 * page or tab: soldering error monitoring, the action taken after a soldering error, the
 * screw-tightening tabs, the Cp velocity, acceleration and deceleration values, and the output
 * position number. Each method follows the same order. Numeric boxes are sized to their content
 * and grouped boxes are given equal widths. Stored values from m_project are then written into
 * check boxes, numeric boxes, radio-button arrays and combo boxes. List-style sections get the
 * list returned by a Get…Copy call, which is also kept in a form field, and the relevant
 * CheckedChanged or TextChanged handlers are called last so that dependent controls match the
 * loaded values. SetupScrewTighteningPage runs its six sub-setups first and then works out the tab
 * control's minimum size from the extents of the resulting panels.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Form;

#endregion // Using Directives

namespace BranoFen.Windows.SelGenerator.Form
{
	/// <summary>
	/// プロジェクトのプロパティのためのフォームです。
	/// </summary>
	public partial class ProjectPropertyForm : System.Windows.Forms.Form
	{
		//###########################################################################
		#region ハンダ付け工程/エラー監視

		//===========================================================================
		/// <summary>
		/// 「エラー監視」ページをセットアップします。
		/// </summary>
		private void SetupSolderingPageErrorMonitoring()
		{
			// 各numericTextBoxのサイズを調整する。
			NumericTextBox[] solderingTimeoutMonitoringNumericTextBoxArray = new NumericTextBox[] {
				this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod,	
				this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod,	
				this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod,	
				this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod,	
				this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod   
			};
			// Each box is sized to its own content first. The group is passed to AdjustMaxWidth
			// only after this loop, so it works from the adjusted widths and not the designer
			// ones.
			foreach ( NumericTextBox numericTextBox in solderingTimeoutMonitoringNumericTextBoxArray )
			{
				numericTextBox.AdjustSize () ;
			}
			// The five timeout-period boxes are handled as one group, so they end up as wide as
			// the widest of them. SetupCpVelPage does the same thing by hand with Math.Max.
			ControlUtility.AdjustMaxWidth ( solderingTimeoutMonitoringNumericTextBoxArray ) ;


			// ハンダ付け工程>>エラー監視>>タイムアウト監視設定
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Effective;
			// Each timeout is a pair: Effective drives the check box and Period fills the numeric
			// box. The same pattern repeats for the four signals below, so adding a signal means
			// adding both lines and a matching handler call at the end of the method.
			this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutPeriod.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOn.Period ) ;
			
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Effective;
			this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutPeriod.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.ReadySignalOff.Period ) ;
			
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOn.Effective;
			this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutPeriod.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOn.Period ) ;
			
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOff.Effective;
			this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutPeriod.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.IronTipDownSignalOff.Period ) ;
			
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Effective;
			this.numericTextBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutPeriod.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.TimeoutMonitoring.LineSolderingMovementStartSignalOn.Period ) ;



			// ハンダ付け工程>>エラー監視>>エラー検出信号/エラー解除指令信号/プログラム再開指令信号リスト
			m_errorMonitoringInfoListCopy = m_project.SolderingSpecification.ErrorMonitoring.GetErrorMonitoringInfoListCopy () ;
			// The list returned by GetErrorMonitoringInfoListCopy is stored in
			// m_errorMonitoringInfoListCopy before it is handed to the control. The form therefore
			// keeps a reference to the same list instance the control was initialized with.
			this.userControlSolderingErrorMonitoringErrorMonitoringInfoList.Initialize ( m_errorMonitoringInfoListCopy ) ;



			// Validatingイベントを発生させて、各種項目の有効・無効を反映させます。
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOnTimeoutEffective_CheckedChanged ( this, new EventArgs ( ) );
			// Setting Checked from code raises CheckedChanged only when the value actually
			// changes. A box left at its current state would never refresh its dependent period
			// box. Calling all five handlers directly, including the ReadySignalOn call just
			// above, applies the enabled state for every timeout whatever the loaded flags were.
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringReadySignalOffTimeoutEffective_CheckedChanged ( this, new EventArgs ( ) );
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOnTimeoutEffective_CheckedChanged ( this, new EventArgs ( ) );
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringIronTipDownSignalOffTimeoutEffective_CheckedChanged ( this, new EventArgs ( ) );
			this.checkBoxSolderingErrorMonitoringTimeoutMonitoringLineSolderingMovementStartSignalOnTimeoutEffective_CheckedChanged ( this, new EventArgs ( ) );

		}

		//===========================================================================
		/// <summary>
		/// 「エラー発生後の動作」ページをセットアップします。
		/// </summary>
		private void SetupSolderingPageOperationAfterErrorDetection ( )
		{
			// 各numericTextBoxのサイズを調整する。
			NumericTextBox[] numericTextBoxArray = new NumericTextBox[] {
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX,
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY,
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ,
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR,
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity,
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration,
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration,
				this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ
			} ;
			// The eight retraction boxes (coordinates, speeds and EvacuationZ) form one width
			// group. The port-number and reset-signal boxes below are grouped separately, so each
			// group is sized only against its own members.
			foreach ( NumericTextBox numericTextBox in numericTextBoxArray )
			{
				numericTextBox.AdjustSize () ;
			}
			ControlUtility.AdjustMaxWidth ( numericTextBoxArray ) ;

			// These two output-port boxes get a common width of their own, independent of the
			// retraction boxes.
			NumericTextBox[] numericTextBoxArray2 = new NumericTextBox[] {
				this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber,
				this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber
			} ;
			foreach ( NumericTextBox numericTextBox in numericTextBoxArray2 )
			{
				numericTextBox.AdjustSize () ;
			}
			ControlUtility.AdjustMaxWidth ( numericTextBoxArray2 ) ;

			// This input-port box has no partner, so it is only sized to its content. Its
			// signal-level combo is sized on the next line.
			this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.AdjustSize();
			ControlUtility.AdjustComboBoxSize ( this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel ) ;

			// The reset-signal port and pulse width share a width, matching the layout of the same
			// pair on the screw-tightening driver page.
			NumericTextBox[] numericTextBoxArray3 = new NumericTextBox[] {
				this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber,
				this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth
			} ;
			foreach ( NumericTextBox numericTextBox in numericTextBoxArray3 )
			{
				numericTextBox.AdjustSize () ;
			}
			ControlUtility.AdjustMaxWidth ( numericTextBoxArray3 ) ;




			//-----------------------------------------------------------------------
			// 初期化する
			//-----------------------------------------------------------------------

			// 退避位置
			this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.MoveToRetractionPosition ;
			// Values are loaded into all eight retraction boxes regardless of the axis pattern.
			// Which boxes stay editable is decided further down from m_project.AxisPattern.
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.X);
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Y);
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Z);
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.R);
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionVelocity.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Velocity );
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionAcceleration.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Acceleration);
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionDeceleration.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.Deceleration);
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.Retraction.RetractionPosition.EvacuationZ);

			// エラー検出信号
			this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.Output ;
			// The port number is loaded even when Output is false. The CheckedChanged handler
			// called at the end of the method applies the check box state.
			this.numericTextBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignalOutportNumber.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.SolderingUnitError.OutputPortNumber ) ;
			this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.Output ;
			this.numericTextBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignalOutportNumber.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.ErrorDetectionSignal.TimeoutError.OutputPortNumber ) ;

			// プログラム終了復帰信号
			this.m_ProgramEndResumeTypeForSolderingUnitError [ (int) ( this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.SolderingUnitError.Type ) ].Checked = true ;
			// The statement above selects a radio button by casting the stored Type enum to int
			// and using it as an index into m_ProgramEndResumeTypeForSolderingUnitError. The array
			// order must match the enum numbering, and a value outside the array throws
			// IndexOutOfRangeException.
			this.numericTextBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalInportNumber.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalInputPortNumber );
			// The combo shows a caption, not the raw level. The loop below looks for the first
			// AvailableSignalLevelList entry whose SignalLevel equals the stored
			// TriggerSignalLevel and takes its Caption. If no entry matches, text stays empty and
			// the combo shows nothing.
			string text = "" ;
			foreach ( CombinationEnumStrSignalLevel csl in SolderingSpecification.SolderingErrorMonitoring.SolderingErrorMonitoringProgramEndResume.AvailableSignalLevelList )
			{
				if ( csl.SignalLevel == this.m_project.SolderingSpecification.ErrorMonitoring.ProgramEndResume.TriggerSignalLevel )
				{
					text = csl.Caption ;
					// The first match wins. If the list held two entries with the same
					// SignalLevel, the later caption could never be shown.
					break ;
				}
			}
			this.comboBoxSolderingOparationAfterErrorDetectionProgramEndResumeTriggerSignalLevel.Text = text ;

			// リセット信号出力
			this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput.Checked = this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutput ;
			// As with the error-detection signals, the port and pulse width are loaded whatever
			// ResetSignalOutput holds.
			this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalOutportNumber.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalOutportNumber);
			this.numericTextBoxSolderingOparationAfterErrorDetectionResetSignalPulseWidth.SetNullableValue ( this.m_project.SolderingSpecification.ErrorMonitoring.ResetSignalPulseWidth);

			// 各コントロールのイネーブルチェック。// X,Y,Z,R,EvacuationZ
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionX.Enabled = Define.IsEffectiveX ( this.m_project.AxisPattern ) ;
			// Together with X above, each coordinate box is enabled only when the project's
			// AxisPattern includes that axis. For example, a pattern without R leaves the R box
			// disabled while still showing its loaded value.
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionY.Enabled = Define.IsEffectiveY ( this.m_project.AxisPattern ) ;
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionZ.Enabled = Define.IsEffectiveZ ( this.m_project.AxisPattern ) ;
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionR.Enabled = Define.IsEffectiveR ( this.m_project.AxisPattern ) ;
			// EvacuationZ uses the Z-axis test, so it is disabled together with the Z box.
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionEvacuationZ.Enabled = Define.IsEffectiveZ ( this.m_project.AxisPattern ) ;



			//-----------------------------------------------------------------------
			// Validatingイベントを強制的に発生させる
			//-----------------------------------------------------------------------
			this.checkBoxSolderingOparationAfterErrorDetectionRetractionPositionEffective_CheckedChanged ( this, new EventArgs ( ) );
			// These calls, like the RetractionPositionEffective one above, run after the
			// axis-based Enabled flags are set. Anything they change on those boxes is applied on
			// top of the axis result rather than being overwritten by it. The XYR TextChanged
			// handler is invoked directly because no text event is guaranteed to fire during
			// loading.
			this.numericTextBoxSolderingOparationAfterErrorDetectionRetractionPositionXYR_TextChanged ( this, new EventArgs ( ) );
			this.checkBoxSolderingOparationAfterErrorDetectionOutputSolderingUnitErrorDetectionSignal_CheckedChanged ( this, new EventArgs ( ) );
			this.checkBoxSolderingOparationAfterErrorDetectionOutputTimeoutErrorDetectionSignal_CheckedChanged ( this, new EventArgs ( ) ) ;
			this.checkBoxSolderingOparationAfterErrorDetectionResetSignalOutput_CheckedChanged ( this, new EventArgs ( ) );

		}

		//###########################################################################
		#endregion // ハンダ付け工程/エラー監視

		//###########################################################################
		#region ねじ締め工程
	
		//===========================================================================
		/// <summary>
		/// ねじ締めページをセットアップします。
		/// </summary>
		private void SetupScrewTighteningPage ( )
		{
			// The six sub-setups run before the measurement below, so the measurement sees the
			// panels as the sub-setups left them.
			this.SetupScrewTighteningPageDriver () ;
			this.SetupScrewTighteningPageZMotion () ;
			this.SetupScrewTighteningPageFeederPoint () ;
			this.SetupScrewTighteningPageDiscardScrewPoint () ;
			this.SetupScrewTighteningPageCondition () ;
			this.SetupScrewTighteningPageError () ;



			// 各ドッキングパネルの最大幅／最大高さを調査し、タブコントロールのMinimumSizeを調整する。
			{
				// There is one base panel per sub-setup above. Their extents decide how much
				// client area a tab page needs.
				Panel[] controlArray = new Panel[] {
						this.flowLayoutPanelScrewTighteningDriverBase,
						this.panelScrewTighteningZMotionDriverZMotionsBase,
						this.panelScrewTighteningFeederPointBase,
						this.panelScrewTighteningDiscardScrewPointBase,
						this.panelScrewTighteningConditionBase,
						this.flowLayoutPanelScrewTighteningErrorBase
					};
				// The size starts at zero, so any panel extent replaces it. If every panel were
				// Fill-docked, both parts would stay 0 and only the tab control's own border and
				// header size would remain.
				Size size = new Size ( 0, 0 );

				foreach ( Panel control in controlArray )
				{
					// Width is counted only for panels that keep their own width (None, Left,
					// Right). Top, Bottom and Fill panels stretch to the parent's width and would
					// only echo it. The extent is Right plus the parent's right padding: for
					// example, Right 412 with Padding.Right 4 gives 416.
					switch ( control.Dock )
					{
						case DockStyle.None:
						case DockStyle.Left:
						case DockStyle.Right:
							size.Width = Math.Max ( size.Width, control.Right + control.Parent.Padding.Right );
							break;
					}
					// Height follows the same rule for None, Top and Bottom. Fill panels are
					// skipped in both switches. Each panel must have a Parent here, since its
					// Padding is read.
					switch ( control.Dock )
					{
						case DockStyle.None:
						case DockStyle.Top:
						case DockStyle.Bottom:
							size.Height = Math.Max ( size.Height, control.Bottom + control.Parent.Padding.Bottom );
							break;
					}
				}

				// The difference between the tab control and its first page is the space taken by
				// tab headers and borders. For example, a 600×400 tab control with a 592×374 page
				// adds 8 and 26, so content of 416×300 gives a MinimumSize of 424×326. At least
				// one tab page must exist.
				size.Width += this.tabControlScrewTightening.Width - this.tabControlScrewTightening.TabPages [ 0 ].Width;
				size.Height += this.tabControlScrewTightening.Height - this.tabControlScrewTightening.TabPages [ 0 ].Height;
				this.tabControlScrewTightening.MinimumSize = size;
				// Docking is switched to Fill only after the page/control difference has been
				// measured and MinimumSize set. The tab control then fills its container but is
				// not laid out smaller than its content.
				this.tabControlScrewTightening.Dock = DockStyle.Fill;
			}
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// 「ドライバ」を初期化します。
		/// </summary>
		private void SetupScrewTighteningPageDriver ( )
		{
			// 各numericTextBoxのサイズを調整する。
			NumericTextBox[] individualNumericTextBoxArray = new NumericTextBox[] {
				this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber  ,
				this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber
			};
			// The forward and reverse start ports of the individual start-signal mode share a
			// width.
			foreach ( NumericTextBox numericTextBox in individualNumericTextBoxArray )
			{
				numericTextBox.AdjustSize () ;
			}
			ControlUtility.AdjustMaxWidth ( individualNumericTextBoxArray ) ;

			// The common mode's three ports and its setup time are one width group. The two
			// active-level combos are sized on their own.
			NumericTextBox[] commonNumericTextBoxArray = new NumericTextBox[] {
				this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber  ,
				this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber  ,
				this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber  ,
				this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime
			};
			foreach ( NumericTextBox numericTextBox in commonNumericTextBoxArray )
			{
				numericTextBox.AdjustSize () ;
			}
			ControlUtility.AdjustMaxWidth ( commonNumericTextBoxArray ) ;
			ControlUtility.AdjustComboBoxSize ( this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel ) ;
			ControlUtility.AdjustComboBoxSize ( this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel ) ;

			// The rotation-speed port box is sized alone, and its level combo is sized separately.
			this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.AdjustSize () ;
			ControlUtility.AdjustComboBoxSize ( this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel ) ;

			this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber.AdjustSize () ;
			// The torque-up input port above stands alone, and the reset port and pulse width
			// below are equalized as a pair.
			NumericTextBox[] torqueupResetNumericTextBoxArray = new NumericTextBox[] {
				this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber  ,
				this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth
			};
			foreach ( NumericTextBox numericTextBox in torqueupResetNumericTextBoxArray )
			{
				numericTextBox.AdjustSize () ;
			}
			ControlUtility.AdjustMaxWidth ( torqueupResetNumericTextBoxArray ) ;

			this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.AdjustSize () ;
			ControlUtility.AdjustComboBoxSize ( this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel ) ;


			// ねじ締め>>ドライバ>>ドライバ駆動入力信号
			m_DriverStartSignalType [ (int) ( this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Type ) ].Checked = true ;
			// The statement above selects the start-signal type radio button by enum index, so the
			// same array-order rule applies as for the soldering radio buttons. Both the
			// Individual and the Common values are loaded whichever type is selected.
			this.numericTextBoxScrewTighteningDriverStartSignalIndividualForwardStartSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ForwardStartSignalOutportNumber ) ;
			this.numericTextBoxScrewTighteningDriverStartSignalIndividualReverseStartSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Individual.ReverseStartSignalOutportNumber ) ;
			this.numericTextBoxScrewTighteningDriverStartSignalCommonStartSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.StartSignalOutportNumber ) ;
			this.numericTextBoxScrewTighteningDriverStartSignalCommonForwardSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalOutportNumber ) ;
			{
				// Each caption lookup sits in its own braces so that text can be declared again.
				// Forward and Reverse both search AvailableDirectionSignalActiveLevelList, and an
				// unmatched level leaves the combo blank.
				string text = "" ;
				foreach ( CombinationEnumStrSignalLevel csl in ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverStartSignal.ScrewTighteningDriverStartSignalCommon.AvailableDirectionSignalActiveLevelList )
				{
					if ( csl.SignalLevel == this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ForwardSignalActiveLevel )
					{
						text = csl.Caption ;
						break ;
					}
				}
				this.comboBoxScrewTighteningDriverStartSignalCommonForwardSignalActiveLevel.Text = text ;
			}
			this.numericTextBoxScrewTighteningDriverStartSignalCommonReverseSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalOutportNumber ) ;
			{
				// The reverse level is looked up in the same list as the forward level, so the two
				// combos offer the same captions.
				string text = "" ;
				foreach ( CombinationEnumStrSignalLevel csl in ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverStartSignal.ScrewTighteningDriverStartSignalCommon.AvailableDirectionSignalActiveLevelList )
				{
					if ( csl.SignalLevel == this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.ReverseSignalActiveLevel )
					{
						text = csl.Caption ;
						break ;
					}
				}
				this.comboBoxScrewTighteningDriverStartSignalCommonReverseSignalActiveLevel.Text = text ;
			}
			this.numericTextBoxScrewTighteningDriverStartSignalCommonDirectionSignalSetupTime.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.StartSignal.Common.DirectionSignalSetupTime ) ;


			// ねじ締め>>ドライバ>>回転速度切り替え信号
			this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse.Checked = this.m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.Use ;
			// The port and low-mode level are loaded even when Use is false. The Use box's
			// CheckedChanged handler, called with a null sender at the end of the method, sets the
			// dependent controls. That handler must therefore not rely on its sender.
			this.numericTextBoxScrewTighteningDriverRotationSpeedSwitchingSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.OutputPortNumber ) ;
			{
				string text = "" ;
				// The low-mode level is matched against its own AvailableLowModeSignalLevelList
				// rather than the direction-signal list.
				foreach ( CombinationEnumStrSignalLevel csl in ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverRotationSpeedSwitchingSignal.AvailableLowModeSignalLevelList )
				{
					if ( csl.SignalLevel == this.m_project.ScrewTighteningSpecification.Driver.RotationSpeedSwitchingSignal.LowModeSignalLevel )
					{
						text = csl.Caption ;
						break ;
					}
				}
				this.comboBoxScrewTighteningDriverRotationSpeedSwitchingSignalLevel.Text = text ;
			}


			// ねじ締め>>ドライバ>>トルクアップ信号
			this.numericTextBoxScrewTighteningDriverTorqueupSignalInportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.InportNumber ) ;
			// ResetType selects a radio button in m_TorqueupSignalResetType by its integer value.
			// A value beyond the array length throws IndexOutOfRangeException.
			m_TorqueupSignalResetType [ (int) ( this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetType ) ].Checked = true ;
			this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalOutportNumber ) ;
			this.numericTextBoxScrewTighteningDriverTorqueupSignalResetSignalPulseWidth.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Driver.TorqueupSignal.ResetSignalPulseWidth ) ;


			// ねじ締め>>ドライバ>>吸着指令信号
			this.numericTextBoxScrewTighteningDriverSuctionCommandSignalOutportNumber.SetNullableValue( this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.OutputPortNumber ) ;
			{
				string text = "" ;
				// The suction level is matched against AvailableActiveLevelList. As elsewhere, a
				// level missing from that list leaves the combo text empty.
				foreach ( CombinationEnumStrSignalLevel csl in ScrewTighteningSpecification.ScrewTighteningDriver.ScrewTighteningDriverSuctionCommandSignal.AvailableActiveLevelList )
				{
					if ( csl.SignalLevel == this.m_project.ScrewTighteningSpecification.Driver.SuctionCommandSignal.ActiveLevel )
					{
						text = csl.Caption ;
						break ;
					}
				}
				this.comboBoxScrewTighteningDriverSuctionCommandSignalActiveLevel.Text = text ;
			}

			// Validatingイベントを発生させて、各種項目の有効・無効を反映させます。
			this.checkBoxScrewTighteningDriverRotationSpeedSwitchingSignalUse_CheckedChanged ( null, new EventArgs () );
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// 「Z方向動作値」を初期化します。
		/// </summary>
		private void SetupScrewTighteningPageZMotion ( )
		{
			// DriverDownUp is passed straight to the control, not through a Get…Copy call as the
			// list-based tabs below are.
			this.userControlScrewTighteningZMotionDriverZMotions.SetValue ( this.m_project.ScrewTighteningSpecification.DriverDownUp ) ;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// 「ビット（ネジ）供給点」を初期化します。
		/// </summary>
		private void SetupScrewTighteningPageFeederPoint ( )
		{
			// The feeder list is kept in m_feederInfoListCopy and passed to the control together
			// with AxisPattern, so the control is set up for the project's axis combination.
			m_feederInfoListCopy = this.m_project.ScrewTighteningSpecification.Feeder.GetFeederInfoListCopy () ;
			this.userControlScrewTighteningFeederInfoList.Initialize ( m_feederInfoListCopy, m_project.AxisPattern ) ;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// 「後処理点」を初期化します。
		/// </summary>
		private void SetupScrewTighteningPageDiscardScrewPoint ( )
		{
			// This follows the same pattern as the feeder tab: the list from
			// GetDiscardScrewInfoListCopy is kept in a field and the control receives AxisPattern.
			m_discardScrewInfoListCopy = this.m_project.ScrewTighteningSpecification.DiscardScrew.GetDiscardScrewInfoListCopy () ;
			this.userControlScrewTighteningWorkPositionDiscardScrewInfoList.Initialize ( m_discardScrewInfoListCopy, m_project.AxisPattern ) ;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// 「指令実行条件」を初期化します。
		/// </summary>
		private void SetupScrewTighteningPageCondition ( )
		{
			// The condition list is stored in a field and handed to the control along with
			// DefaultConditionNumberForDrawingItems. Unlike the two tabs above, the control does
			// not receive AxisPattern.
			this.m_conditionInfoListCopy = this.m_project.ScrewTighteningSpecification.Condition.GetConditionInfoListCopy () ;
			this.userControlScrewTighteningConditionInfoList.Initialize ( this.m_conditionInfoListCopy, this.m_project.ScrewTighteningSpecification.DefaultConditionNumberForDrawingItems ) ;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// 「エラー」ページを初期化します。
		/// </summary>
		private void SetupScrewTighteningPageError ( )
		{
			// 各numericTextBoxのサイズを調整する。
			this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.AdjustSize () ;
			// The error page has only two numeric boxes, so each is sized alone without width
			// equalization.
			this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.AdjustSize () ;
			ControlUtility.AdjustComboBoxSize ( this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel ) ;



			//-----------------------------------------------------------------------
			// 初期化する
			//-----------------------------------------------------------------------

			// エラー
			this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput.Checked = this.m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.Output ;
			// The port number is loaded whatever Output holds. The CheckedChanged handler called
			// with a null sender at the end of the method applies the check box state to the
			// dependent controls.
			this.numericTextBoxScrewTighteningErrorErrorDetectionSignalOutportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Error.ErrorDetectionSignal.OutputPortNumber ) ;
			this.numericTextBoxScrewTighteningErrorProgramEndResumeTriggerSignalInportNumber.SetNullableValue ( this.m_project.ScrewTighteningSpecification.Error.ProgramEndResumeTriggerSignal.InputPortNumber ) ;
			{
				string text = "" ;
				// The stored trigger level is mapped to its caption through
				// AvailableSignalLevelList. The first match wins, and with no match the combo is
				// left blank.
				foreach ( CombinationEnumStrSignalLevel csl in ScrewTighteningSpecification.ScrewTighteningError.ScrewTighteningErrorProgramEndResumeTriggerSignal.AvailableSignalLevelList )
				{
					if ( csl.SignalLevel == this.m_project.ScrewTighteningSpecification.Error.ProgramEndResumeTriggerSignal.SignalLevel )
					{
						text = csl.Caption ;
						break ;
					}
				}
				this.comboBoxScrewTighteningErrorProgramEndResumeTriggerSignalLevel.Text = text ;
			}



			//-----------------------------------------------------------------------
			// Validatingイベントを強制的に発生させる
			//-----------------------------------------------------------------------
			this.checkBoxScrewTighteningErrorErrorDetectionSignalOutput_CheckedChanged(null, new EventArgs () );
		}

		//###########################################################################
		#endregion // ねじ締め工程
		
		//###########################################################################
		#region 加工動作のパラメータ

		//===========================================================================
		/// <summary>
		/// 「加工動作のパラメータ」をセットアップします。
		/// </summary>
		private void SetupCpVelPage ( )
		{
			// This repeats the width equalization without ControlUtility. number holds the running
			// maximum width, starting from 0: widths of 60, 72 and 66 after AdjustSize leave
			// number at 72, and all three boxes are then set to 72.
			NumericTextBox[] arrayCpVel = new NumericTextBox[ ]{ numericTextBoxCpVel, numericTextBoxCpAcc, numericTextBoxCpDcl } ;
			int number = 0 ;

			// サイズ調整
			foreach ( NumericTextBox textBox in arrayCpVel )
			{
				textBox.AdjustSize ( ) ;
				// Width is read after AdjustSize, so the maximum reflects the content-based sizes.
				number = Math.Max ( number, textBox.Width ) ; 
			}
			// 各コントロールのサイズを統一する
			foreach ( NumericTextBox textBox in arrayCpVel )
			{
				textBox.Width = number ;
			}			
			// The panel is given a zero size and pinned 10 pixels from the top-left of its
			// container. SetupOutputPage places its panel the same way.
			this.tableLayoutPanelCpVel.Size = new Size( 0,0 );
			this.tableLayoutPanelCpVel.Left = 10 ;
			this.tableLayoutPanelCpVel.Top = 10 ;
			// These three values are loaded with SetValue rather than SetNullableValue, unlike the
			// settings on the other pages.
			this.numericTextBoxCpVel.SetValue ( this.m_project.CpVel ) ;
			this.numericTextBoxCpAcc.SetValue ( this.m_project.CpAcc ) ;
			this.numericTextBoxCpDcl.SetValue ( this.m_project.CpDcl ) ;

		}

		#endregion // 加工動作のパラメータ

		//###########################################################################
		#region 出力

		//===========================================================================
		/// <summary>
		/// 「出力」をセットアップします。
		/// </summary>
		private void SetupOutputPage ( )
		{
			// サイズ調整
			this.numericTextBoxPotisionNumber.AdjustSize ( ) ;

			// There is a single box, so no width group is needed. The panel uses the same zero
			// size and 10-pixel placement as the Cp panel.
			this.tableLayoutPanelPositionNumber .Size = new Size( 0,0 );
			this.tableLayoutPanelPositionNumber.Left = 10 ;
			this.tableLayoutPanelPositionNumber.Top = 10 ;
			// The box receives PositionNumberTop through SetValue, after its size has already been
			// adjusted above.
			this.numericTextBoxPotisionNumber.SetValue ( this.m_project.PositionNumberTop ) ;
		}

		#endregion // 出力
	}
}
