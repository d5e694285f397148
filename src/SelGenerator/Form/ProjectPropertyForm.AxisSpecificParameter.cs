/*
 * Declares private helper types nested in the project property form. Generic holders carry
 * parameters shared by every axis and, per axis, one parallel array per parameter.
 * InputControlSimulation binds these holders to NumericTextBox and ComboBox controls. FileType
 * lists the recognised file kinds.
 */
using System.Windows.Forms;
using BranoFen.Windows.SelGenerator;

namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class ProjectPropertyForm : System.Windows.Forms.Form
    {
        private class CommonToAllAxesParameter<T>
        {
            public T AccelerationMax;
            public T DecelerationMax;
        };
        private class AxisSpecificParameter<T, U>
        {
            public T[] DirectionMove;
            public T[] VelocityMaxEachAxis;
            /// <summary>
            /// Only the encoder resolution and division ratio use U. Every other per-axis array
            /// uses T.
            /// </summary>
            public U[] ResolutionEncoder;
            public U[] RatioDivisionEncoder;
            public T[] AdjustmentLengthMeasurement;
            public T[] LeadScrew;
            public T[] NumeratorGearRatio;
            public T[] DenominatorGearRatio;
            public T[] PositionGain;
            public T[] ModeRotation;
            public T[] ControlShortCut;

            /// <summary>
            /// Leaves every array null, so each one must be assigned before it is indexed.
            /// </summary>
            public AxisSpecificParameter()
            {
            }
            /// <summary>
            /// Gives each array the same length, one slot per axis. For example, a count of 3
            /// yields eleven arrays of three default elements.
            /// </summary>
            public AxisSpecificParameter(int count)
            {
                DirectionMove = new T[count];
                VelocityMaxEachAxis = new T[count];
                ResolutionEncoder = new U[count];
                RatioDivisionEncoder = new U[count];
                AdjustmentLengthMeasurement = new T[count];
                LeadScrew = new T[count];
                NumeratorGearRatio = new T[count];
                DenominatorGearRatio = new T[count];
                PositionGain = new T[count];
                ModeRotation = new T[count];
                ControlShortCut = new T[count];
            }
        };
        private class InputControlSimulation
        {
            public CommonToAllAxesParameter<NumericTextBox> CommonToAllAxesParameter = new CommonToAllAxesParameter<NumericTextBox>();
            /// <summary>
            /// Uses the parameterless constructor, so its control arrays stay null until assigned.
            /// </summary>
            public AxisSpecificParameter<NumericTextBox, ComboBox> AxisSpecificParameter = new AxisSpecificParameter<NumericTextBox, ComboBox>();
        };

        /// <summary>ファイルのタイプ。</summary>
        private enum FileType
        {
            /// <summary>
            /// Illegal is declared first, so a default FileType value equals Illegal.
            /// </summary>
            Illegal,
            ProjectFile,
            ParameterFileTTA,
            ParameterFileMSEL_LINEAR,
            ParameterFileRSEL
        };
    }
}
