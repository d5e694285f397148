using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// シミュレーションのオプション設定ダイアログ
    /// </summary>
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        #region コンポーネント

        #region InitializeComponentPart6
        /// <summary>
        /// フォームの初期設定をします(自動生成)
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectPropertyForm));
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX.Name = "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementX";
            // 
            // numericTextBoxSimulationAxisSpecificParameterLeadScrewX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewX, "numericTextBoxSimulationAxisSpecificParameterLeadScrewX");
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewX.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewX.Name = "numericTextBoxSimulationAxisSpecificParameterLeadScrewX";
            // 
            // numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX, "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX");
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX.Name = "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioX";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX, "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX");
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX.Name = "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioX";
            // 
            // labelSimulationAxisSpecificParameterResolutionEncoderUnit
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterResolutionEncoderUnit, "labelSimulationAxisSpecificParameterResolutionEncoderUnit");
            this.labelSimulationAxisSpecificParameterResolutionEncoderUnit.Name = "labelSimulationAxisSpecificParameterResolutionEncoderUnit";
            // 
            // labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementUnit
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementUnit, "labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementUnit");
            this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementUnit.Name = "labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementUnit";
            // 
            // labelSimulationAxisSpecificParameterLeadScrewUnit
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterLeadScrewUnit, "labelSimulationAxisSpecificParameterLeadScrewUnit");
            this.labelSimulationAxisSpecificParameterLeadScrewUnit.Name = "labelSimulationAxisSpecificParameterLeadScrewUnit";
            // 
            // numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY, "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY");
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY.MinusSignEnabled = true;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY.Name = "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ, "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ");
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ.MinusSignEnabled = true;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ.Name = "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR, "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR");
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR.MinusSignEnabled = true;
            this.numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR.Name = "numericTextBoxSimulationAxisSpecificParameterAdjustmentLengthMeasurementR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterLeadScrewY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewY, "numericTextBoxSimulationAxisSpecificParameterLeadScrewY");
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewY.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewY.Name = "numericTextBoxSimulationAxisSpecificParameterLeadScrewY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterLeadScrewZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewZ, "numericTextBoxSimulationAxisSpecificParameterLeadScrewZ");
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewZ.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewZ.Name = "numericTextBoxSimulationAxisSpecificParameterLeadScrewZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterLeadScrewR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterLeadScrewR, "numericTextBoxSimulationAxisSpecificParameterLeadScrewR");
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewR.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterLeadScrewR.Name = "numericTextBoxSimulationAxisSpecificParameterLeadScrewR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY, "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY");
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY.Name = "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ, "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ");
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ.Name = "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR, "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR");
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR.Name = "numericTextBoxSimulationAxisSpecificParameterNumeratorGearRatioR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY, "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY");
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY.Name = "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ, "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ");
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ.Name = "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR, "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR");
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR.IntegerDigits = 8;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR.Name = "numericTextBoxSimulationAxisSpecificParameterDenominatorGearRatioR";
            // 
            // labelSimulationAxisSpecificParameterUnit
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterUnit, "labelSimulationAxisSpecificParameterUnit");
            this.labelSimulationAxisSpecificParameterUnit.Name = "labelSimulationAxisSpecificParameterUnit";
            // 
            // labelSimulationAxisSpecificParameterVelocityMaxEachAxisUnit
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterVelocityMaxEachAxisUnit, "labelSimulationAxisSpecificParameterVelocityMaxEachAxisUnit");
            this.labelSimulationAxisSpecificParameterVelocityMaxEachAxisUnit.Name = "labelSimulationAxisSpecificParameterVelocityMaxEachAxisUnit";
            // 
            // numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR, "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR");
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR.Name = "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ, "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ");
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ.Name = "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY, "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY");
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY.Name = "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX, "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX");
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX.Name = "numericTextBoxSimulationAxisSpecificParameterVelocityMaxEachAxisX";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDirectionMoveR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveR, "numericTextBoxSimulationAxisSpecificParameterDirectionMoveR");
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveR.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveR.Name = "numericTextBoxSimulationAxisSpecificParameterDirectionMoveR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ, "numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ");
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ.Name = "numericTextBoxSimulationAxisSpecificParameterDirectionMoveZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDirectionMoveY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveY, "numericTextBoxSimulationAxisSpecificParameterDirectionMoveY");
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveY.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveY.Name = "numericTextBoxSimulationAxisSpecificParameterDirectionMoveY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterDirectionMoveX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveX, "numericTextBoxSimulationAxisSpecificParameterDirectionMoveX");
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveX.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterDirectionMoveX.Name = "numericTextBoxSimulationAxisSpecificParameterDirectionMoveX";
            // 
            // labelSimulationAxisSpecificParameterVelocityMaxEachAxis
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterVelocityMaxEachAxis, "labelSimulationAxisSpecificParameterVelocityMaxEachAxis");
            this.labelSimulationAxisSpecificParameterVelocityMaxEachAxis.Name = "labelSimulationAxisSpecificParameterVelocityMaxEachAxis";
            // 
            // labelSimulationAxisSpecificParameterDirectionMove
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterDirectionMove, "labelSimulationAxisSpecificParameterDirectionMove");
            this.labelSimulationAxisSpecificParameterDirectionMove.Name = "labelSimulationAxisSpecificParameterDirectionMove";
            // 
            // labelSimulationAxisSpecificParameterPositionGainUnit
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterPositionGainUnit, "labelSimulationAxisSpecificParameterPositionGainUnit");
            this.labelSimulationAxisSpecificParameterPositionGainUnit.Name = "labelSimulationAxisSpecificParameterPositionGainUnit";
            // 
            // numericTextBoxSimulationAxisSpecificParameterControlShortCutR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutR, "numericTextBoxSimulationAxisSpecificParameterControlShortCutR");
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutR.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutR.Name = "numericTextBoxSimulationAxisSpecificParameterControlShortCutR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterModeRotationR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterModeRotationR, "numericTextBoxSimulationAxisSpecificParameterModeRotationR");
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationR.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationR.Name = "numericTextBoxSimulationAxisSpecificParameterModeRotationR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterPositionGainR
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterPositionGainR, "numericTextBoxSimulationAxisSpecificParameterPositionGainR");
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainR.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainR.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainR.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainR.Name = "numericTextBoxSimulationAxisSpecificParameterPositionGainR";
            // 
            // numericTextBoxSimulationAxisSpecificParameterControlShortCutZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutZ, "numericTextBoxSimulationAxisSpecificParameterControlShortCutZ");
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutZ.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutZ.Name = "numericTextBoxSimulationAxisSpecificParameterControlShortCutZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterModeRotationZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterModeRotationZ, "numericTextBoxSimulationAxisSpecificParameterModeRotationZ");
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationZ.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationZ.Name = "numericTextBoxSimulationAxisSpecificParameterModeRotationZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterPositionGainZ
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterPositionGainZ, "numericTextBoxSimulationAxisSpecificParameterPositionGainZ");
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainZ.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainZ.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainZ.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainZ.Name = "numericTextBoxSimulationAxisSpecificParameterPositionGainZ";
            // 
            // numericTextBoxSimulationAxisSpecificParameterControlShortCutY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutY, "numericTextBoxSimulationAxisSpecificParameterControlShortCutY");
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutY.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutY.Name = "numericTextBoxSimulationAxisSpecificParameterControlShortCutY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterModeRotationY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterModeRotationY, "numericTextBoxSimulationAxisSpecificParameterModeRotationY");
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationY.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationY.Name = "numericTextBoxSimulationAxisSpecificParameterModeRotationY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterPositionGainY
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterPositionGainY, "numericTextBoxSimulationAxisSpecificParameterPositionGainY");
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainY.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainY.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainY.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainY.Name = "numericTextBoxSimulationAxisSpecificParameterPositionGainY";
            // 
            // numericTextBoxSimulationAxisSpecificParameterControlShortCutX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterControlShortCutX, "numericTextBoxSimulationAxisSpecificParameterControlShortCutX");
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutX.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterControlShortCutX.Name = "numericTextBoxSimulationAxisSpecificParameterControlShortCutX";
            // 
            // numericTextBoxSimulationAxisSpecificParameterModeRotationX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterModeRotationX, "numericTextBoxSimulationAxisSpecificParameterModeRotationX");
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationX.IntegerDigits = 1;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterModeRotationX.Name = "numericTextBoxSimulationAxisSpecificParameterModeRotationX";
            // 
            // numericTextBoxSimulationAxisSpecificParameterPositionGainX
            // 
            resources.ApplyResources(this.numericTextBoxSimulationAxisSpecificParameterPositionGainX, "numericTextBoxSimulationAxisSpecificParameterPositionGainX");
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainX.DecimalDigits = 0;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainX.IntegerDigits = 4;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainX.MinusSignEnabled = false;
            this.numericTextBoxSimulationAxisSpecificParameterPositionGainX.Name = "numericTextBoxSimulationAxisSpecificParameterPositionGainX";
            // 
            // labelSimulationAxisSpecificParameterControlShortCut
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterControlShortCut, "labelSimulationAxisSpecificParameterControlShortCut");
            this.labelSimulationAxisSpecificParameterControlShortCut.Name = "labelSimulationAxisSpecificParameterControlShortCut";
            // 
            // labelSimulationAxisSpecificParameterModeRotation
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterModeRotation, "labelSimulationAxisSpecificParameterModeRotation");
            this.labelSimulationAxisSpecificParameterModeRotation.Name = "labelSimulationAxisSpecificParameterModeRotation";
            // 
            // labelSimulationAxisSpecificParameterPositionGain
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterPositionGain, "labelSimulationAxisSpecificParameterPositionGain");
            this.labelSimulationAxisSpecificParameterPositionGain.Name = "labelSimulationAxisSpecificParameterPositionGain";
            // 
            // labelSimulationAxisSpecificParameterNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterNumber, "labelSimulationAxisSpecificParameterNumber");
            this.labelSimulationAxisSpecificParameterNumber.Name = "labelSimulationAxisSpecificParameterNumber";
            // 
            // labelSimulationAxisSpecificParameterDirectionMoveNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterDirectionMoveNumber, "labelSimulationAxisSpecificParameterDirectionMoveNumber");
            this.labelSimulationAxisSpecificParameterDirectionMoveNumber.Name = "labelSimulationAxisSpecificParameterDirectionMoveNumber";
            // 
            // labelSimulationAxisSpecificParameterVelocityMaxEachAxisNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterVelocityMaxEachAxisNumber, "labelSimulationAxisSpecificParameterVelocityMaxEachAxisNumber");
            this.labelSimulationAxisSpecificParameterVelocityMaxEachAxisNumber.Name = "labelSimulationAxisSpecificParameterVelocityMaxEachAxisNumber";
            // 
            // labelSimulationAxisSpecificParameterResolutionEncoderNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterResolutionEncoderNumber, "labelSimulationAxisSpecificParameterResolutionEncoderNumber");
            this.labelSimulationAxisSpecificParameterResolutionEncoderNumber.Name = "labelSimulationAxisSpecificParameterResolutionEncoderNumber";
            // 
            // labelSimulationAxisSpecificParameterRatioDivisionEncoderNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterRatioDivisionEncoderNumber, "labelSimulationAxisSpecificParameterRatioDivisionEncoderNumber");
            this.labelSimulationAxisSpecificParameterRatioDivisionEncoderNumber.Name = "labelSimulationAxisSpecificParameterRatioDivisionEncoderNumber";
            // 
            // labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementNumber, "labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementNumber");
            this.labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementNumber.Name = "labelSimulationAxisSpecificParameterAdjustmentLengthMeasurementNumber";
            // 
            // labelSimulationAxisSpecificParameterLeadScrewNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterLeadScrewNumber, "labelSimulationAxisSpecificParameterLeadScrewNumber");
            this.labelSimulationAxisSpecificParameterLeadScrewNumber.Name = "labelSimulationAxisSpecificParameterLeadScrewNumber";
            // 
            // labelSimulationAxisSpecificParameterNumeratorGearRatioNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterNumeratorGearRatioNumber, "labelSimulationAxisSpecificParameterNumeratorGearRatioNumber");
            this.labelSimulationAxisSpecificParameterNumeratorGearRatioNumber.Name = "labelSimulationAxisSpecificParameterNumeratorGearRatioNumber";
            // 
            // labelSimulationAxisSpecificParameterDenominatorGearRatioNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterDenominatorGearRatioNumber, "labelSimulationAxisSpecificParameterDenominatorGearRatioNumber");
            this.labelSimulationAxisSpecificParameterDenominatorGearRatioNumber.Name = "labelSimulationAxisSpecificParameterDenominatorGearRatioNumber";
            // 
            // labelSimulationAxisSpecificParameterPositionGainNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterPositionGainNumber, "labelSimulationAxisSpecificParameterPositionGainNumber");
            this.labelSimulationAxisSpecificParameterPositionGainNumber.Name = "labelSimulationAxisSpecificParameterPositionGainNumber";
            // 
            // labelSimulationAxisSpecificParameterModeRotationNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterModeRotationNumber, "labelSimulationAxisSpecificParameterModeRotationNumber");
            this.labelSimulationAxisSpecificParameterModeRotationNumber.Name = "labelSimulationAxisSpecificParameterModeRotationNumber";
            // 
            // labelSimulationAxisSpecificParameterControlShortCutNumber
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterControlShortCutNumber, "labelSimulationAxisSpecificParameterControlShortCutNumber");
            this.labelSimulationAxisSpecificParameterControlShortCutNumber.Name = "labelSimulationAxisSpecificParameterControlShortCutNumber";
            // 
            // labelSimulationAxisSpecificParameterName
            // 
            resources.ApplyResources(this.labelSimulationAxisSpecificParameterName, "labelSimulationAxisSpecificParameterName");
            this.labelSimulationAxisSpecificParameterName.Name = "labelSimulationAxisSpecificParameterName";
            // 
            // comboBoxSimulationAxisSpecificParameterResolutionEncoderX
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderX, "comboBoxSimulationAxisSpecificParameterResolutionEncoderX");
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderX.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderX.Name = "comboBoxSimulationAxisSpecificParameterResolutionEncoderX";
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderX.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimulationAxisSpecificParameterResolutionEncoder_TextChanged);
            // 
            // comboBoxSimulationAxisSpecificParameterResolutionEncoderY
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderY, "comboBoxSimulationAxisSpecificParameterResolutionEncoderY");
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderY.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderY.Name = "comboBoxSimulationAxisSpecificParameterResolutionEncoderY";
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderY.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimulationAxisSpecificParameterResolutionEncoder_TextChanged);
            // 
            // comboBoxSimulationAxisSpecificParameterResolutionEncoderZ
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderZ, "comboBoxSimulationAxisSpecificParameterResolutionEncoderZ");
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderZ.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderZ.Name = "comboBoxSimulationAxisSpecificParameterResolutionEncoderZ";
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderZ.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimulationAxisSpecificParameterResolutionEncoder_TextChanged);
            // 
            // comboBoxSimulationAxisSpecificParameterResolutionEncoderR
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterResolutionEncoderR, "comboBoxSimulationAxisSpecificParameterResolutionEncoderR");
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderR.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderR.Name = "comboBoxSimulationAxisSpecificParameterResolutionEncoderR";
            this.comboBoxSimulationAxisSpecificParameterResolutionEncoderR.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimulationAxisSpecificParameterResolutionEncoder_TextChanged);
            // 
            // comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX, "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX");
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX.Name = "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderX";
            // 
            // comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY, "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY");
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY.Name = "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderY";
            // 
            // comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ, "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ");
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ.Name = "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderZ";
            // 
            // comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR
            // 
            resources.ApplyResources(this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR, "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR");
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR.FormattingEnabled = true;
            this.comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR.Name = "comboBoxSimulationAxisSpecificParameterRatioDivisionEncoderR";
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // tabPageSimulationTrackData
            // 
            this.tabPageSimulationTrackData.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSimulationTrackData.Controls.Add(this.tableLayoutPanelSimulationTrackDataBase);
            resources.ApplyResources(this.tabPageSimulationTrackData, "tabPageSimulationTrackData");
            this.tabPageSimulationTrackData.Name = "tabPageSimulationTrackData";
            // 
            // tableLayoutPanelSimulationTrackDataBase
            // 
            resources.ApplyResources(this.tableLayoutPanelSimulationTrackDataBase, "tableLayoutPanelSimulationTrackDataBase");
            this.tableLayoutPanelSimulationTrackDataBase.Controls.Add(this.groupBoxSimulationTrackDataDisplay, 0, 0);
            this.tableLayoutPanelSimulationTrackDataBase.Controls.Add(this.groupBoxSimulationTrackDataVelFluctuation, 0, 1);
            this.tableLayoutPanelSimulationTrackDataBase.Name = "tableLayoutPanelSimulationTrackDataBase";
            // 
            // groupBoxSimulationTrackDataDisplay
            // 
            resources.ApplyResources(this.groupBoxSimulationTrackDataDisplay, "groupBoxSimulationTrackDataDisplay");
            this.groupBoxSimulationTrackDataDisplay.Controls.Add(this.flowLayoutPanelSimulationTrackDataDisplay);
            this.groupBoxSimulationTrackDataDisplay.Name = "groupBoxSimulationTrackDataDisplay";
            this.groupBoxSimulationTrackDataDisplay.TabStop = false;
            // 
            // flowLayoutPanelSimulationTrackDataDisplay
            // 
            resources.ApplyResources(this.flowLayoutPanelSimulationTrackDataDisplay, "flowLayoutPanelSimulationTrackDataDisplay");
            this.flowLayoutPanelSimulationTrackDataDisplay.Controls.Add(this.radioButtonSimulationTrackDataDispAllSections);
            this.flowLayoutPanelSimulationTrackDataDisplay.Controls.Add(this.radioButtonSimulationTrackDataDispSpecificSection);
            this.flowLayoutPanelSimulationTrackDataDisplay.Controls.Add(this.tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber);
            this.flowLayoutPanelSimulationTrackDataDisplay.Name = "flowLayoutPanelSimulationTrackDataDisplay";
            // 
            // radioButtonSimulationTrackDataDispAllSections
            // 
            resources.ApplyResources(this.radioButtonSimulationTrackDataDispAllSections, "radioButtonSimulationTrackDataDispAllSections");
            this.radioButtonSimulationTrackDataDispAllSections.Name = "radioButtonSimulationTrackDataDispAllSections";
            this.radioButtonSimulationTrackDataDispAllSections.TabStop = true;
            this.radioButtonSimulationTrackDataDispAllSections.UseVisualStyleBackColor = true;
            this.radioButtonSimulationTrackDataDispAllSections.CheckedChanged += new System.EventHandler(this.radioButtonSimulationTrackDataDispType_CheckedChanged);
            // 
            // radioButtonSimulationTrackDataDispSpecificSection
            // 
            resources.ApplyResources(this.radioButtonSimulationTrackDataDispSpecificSection, "radioButtonSimulationTrackDataDispSpecificSection");
            this.radioButtonSimulationTrackDataDispSpecificSection.Name = "radioButtonSimulationTrackDataDispSpecificSection";
            this.radioButtonSimulationTrackDataDispSpecificSection.TabStop = true;
            this.radioButtonSimulationTrackDataDispSpecificSection.UseVisualStyleBackColor = true;
            this.radioButtonSimulationTrackDataDispSpecificSection.CheckedChanged += new System.EventHandler(this.radioButtonSimulationTrackDataDispType_CheckedChanged);
            // 
            // tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber
            // 
            resources.ApplyResources(this.tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber, "tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber");
            this.tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber.Controls.Add(this.labelSimulationTrackDataDispSpecificSectionPortFlagNumber, 0, 0);
            this.tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber.Controls.Add(this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber, 1, 0);
            this.tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber.Name = "tableLayoutPanelSimulationTrackDataDispSpecificSectionPortFlagNumber";
            // 
            // labelSimulationTrackDataDispSpecificSectionPortFlagNumber
            // 
            resources.ApplyResources(this.labelSimulationTrackDataDispSpecificSectionPortFlagNumber, "labelSimulationTrackDataDispSpecificSectionPortFlagNumber");
            this.labelSimulationTrackDataDispSpecificSectionPortFlagNumber.Name = "labelSimulationTrackDataDispSpecificSectionPortFlagNumber";
            // 
            // numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber
            // 
            resources.ApplyResources(this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber, "numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber");
            this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.DecimalDigits = 0;
            this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.IntegerDigits = 4;
            this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.MinusSignEnabled = false;
            this.numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber.Name = "numericTextBoxSimulationTrackDataDispSpecificSectionPortFlagNumber";
            // 
            // groupBoxSimulationTrackDataVelFluctuation
            // 
            resources.ApplyResources(this.groupBoxSimulationTrackDataVelFluctuation, "groupBoxSimulationTrackDataVelFluctuation");
            this.groupBoxSimulationTrackDataVelFluctuation.Controls.Add(this.tableLayoutPanelSimulationTrackDataVelFluctuation);
            this.groupBoxSimulationTrackDataVelFluctuation.Name = "groupBoxSimulationTrackDataVelFluctuation";
            this.groupBoxSimulationTrackDataVelFluctuation.TabStop = false;
            // 
            // tableLayoutPanelSimulationTrackDataVelFluctuation
            // 
            resources.ApplyResources(this.tableLayoutPanelSimulationTrackDataVelFluctuation, "tableLayoutPanelSimulationTrackDataVelFluctuation");
            this.tableLayoutPanelSimulationTrackDataVelFluctuation.Controls.Add(this.labelSimulationTrackDataVelFluctuationBaseVelUnit, 2, 0);
            this.tableLayoutPanelSimulationTrackDataVelFluctuation.Controls.Add(this.labelSimulationTrackDataVelFluctuationBaseVel, 0, 0);
            this.tableLayoutPanelSimulationTrackDataVelFluctuation.Controls.Add(this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel, 1, 0);
            this.tableLayoutPanelSimulationTrackDataVelFluctuation.Name = "tableLayoutPanelSimulationTrackDataVelFluctuation";
            // 
            // labelSimulationTrackDataVelFluctuationBaseVelUnit
            // 
            resources.ApplyResources(this.labelSimulationTrackDataVelFluctuationBaseVelUnit, "labelSimulationTrackDataVelFluctuationBaseVelUnit");
            this.labelSimulationTrackDataVelFluctuationBaseVelUnit.Name = "labelSimulationTrackDataVelFluctuationBaseVelUnit";
            // 
            // labelSimulationTrackDataVelFluctuationBaseVel
            // 
            resources.ApplyResources(this.labelSimulationTrackDataVelFluctuationBaseVel, "labelSimulationTrackDataVelFluctuationBaseVel");
            this.labelSimulationTrackDataVelFluctuationBaseVel.Name = "labelSimulationTrackDataVelFluctuationBaseVel";
            // 
            // numericTextBoxSimulationTrackDataVelFluctuationBaseVel
            // 
            resources.ApplyResources(this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel, "numericTextBoxSimulationTrackDataVelFluctuationBaseVel");
            this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.DecimalDigits = 0;
            this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.IntegerDigits = 4;
            this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.MinusSignEnabled = false;
            this.numericTextBoxSimulationTrackDataVelFluctuationBaseVel.Name = "numericTextBoxSimulationTrackDataVelFluctuationBaseVel";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ProjectPropertyForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectPropertyForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProjectPropertyForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProjectPropertyForm_KeyDown);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxCoordinateSystemZ.ResumeLayout(false);
            this.groupBoxCoordinateSystemZ.PerformLayout();
            this.groupBoxCoordinateSystemXY.ResumeLayout(false);
            this.groupBoxCoordinateSystemXY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoordXY3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tableLayoutPanelSoftLimit.ResumeLayout(false);
            this.tableLayoutPanelSoftLimit.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tableLayoutPanelHomeBack.ResumeLayout(false);
            this.tableLayoutPanelHomeBack.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBoxCycleTrigger.ResumeLayout(false);
            this.groupBoxCycleTrigger.PerformLayout();
            this.tableLayoutPanelCycleTrigger.ResumeLayout(false);
            this.tableLayoutPanelCycleTrigger.PerformLayout();
            this.groupBoxCycleCount.ResumeLayout(false);
            this.groupBoxCycleCount.PerformLayout();
            this.tableLayoutPanelCycleCount.ResumeLayout(false);
            this.tableLayoutPanelCycleCount.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRelativeCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbsoluteCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolateMove)).EndInit();
            this.tableLayoutPanelArch.ResumeLayout(false);
            this.tableLayoutPanelArch.PerformLayout();
            this.tabPageDispensing.ResumeLayout(false);
            this.tabControlDispensing.ResumeLayout(false);
            this.tabPageDispensingCommon.ResumeLayout(false);
            this.groupBoxDispenserIf.ResumeLayout(false);
            this.groupBoxDispenserIf.PerformLayout();
            this.tableLayoutPanelDispenserIf.ResumeLayout(false);
            this.tableLayoutPanelDispenserIf.PerformLayout();
            this.tabPageDispensingPointDispensing.ResumeLayout(false);
            this.tabPageDispensingPointDispensing.PerformLayout();
            this.tableLayoutPanelPointDispense.ResumeLayout(false);
            this.tableLayoutPanelPointDispense.PerformLayout();
            this.groupBoxPreventPointSpraying.ResumeLayout(false);
            this.groupBoxPreventPointSpraying.PerformLayout();
            this.tableLayoutPanelPreventPointSpraying.ResumeLayout(false);
            this.tableLayoutPanelPreventPointSpraying.PerformLayout();
            this.tabPageDispensingLineDispensing.ResumeLayout(false);
            this.tabPageDispensingLineDispensing.PerformLayout();
            this.groupBoxPreventLiquidAccumulation.ResumeLayout(false);
            this.groupBoxPreventLiquidAccumulation.PerformLayout();
            this.tableLayoutPanelExhalationInstructionOffPosition.ResumeLayout(false);
            this.tableLayoutPanelExhalationInstructionOffPosition.PerformLayout();
            this.groupBoxPreventLineSpraying.ResumeLayout(false);
            this.groupBoxPreventLineSpraying.PerformLayout();
            this.tableLayoutPanelPreventLineSpraying.ResumeLayout(false);
            this.tableLayoutPanelPreventLineSpraying.PerformLayout();
            this.groupBoxPreventFragmentedDispensing.ResumeLayout(false);
            this.groupBoxPreventFragmentedDispensing.PerformLayout();
            this.tableLayoutPanelPreventFragmentedDispensing.ResumeLayout(false);
            this.tableLayoutPanelPreventFragmentedDispensing.PerformLayout();
            this.tabPageSoldering.ResumeLayout(false);
            this.tabControlSoldering.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
