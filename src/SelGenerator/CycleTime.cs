/*
 * Holds one cycle-time measurement: the measured value, the step numbers where measuring starts
 * and ends, and a status telling whether measuring has not begun, is running, or has finished
 * recording. Every property wraps its field with no checks, so nothing here keeps Status
 * consistent with the other values.
 */
using System;
using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;

namespace BranoFen.Windows.SelGenerator {
    public class CycleTime {
        /// <summary>
        /// サイクルタイム
        /// </summary>
        private UInt32 m_value;

        /// <summary>
        /// スタート測定位置
        /// </summary>
        private UInt16 m_noStepStartMeaurement;

        /// <summary>
        /// エンド測定位置
        /// </summary>
        private UInt16 m_noStepEndMeaurement;

        /// <summary>
        /// 計測ステータス
        /// </summary>
        private StatusMeasurement m_status;

        /// <summary>
        /// サイクルタイム
        /// </summary>
        public UInt32 Value {
            get {
                return m_value;
            }
            set {
                m_value = value;
            }
        }

        /// <summary>
        /// スタート測定位置
        /// </summary>
        public UInt16 NoStepStartMeaurement {
            get {
                return m_noStepStartMeaurement;
            }
            set {
                m_noStepStartMeaurement = value;
            }
        }

        /// <summary>
        /// エンド測定位置
        /// </summary>
        public UInt16 NoStepEndMeaurement {
            get {
                return m_noStepEndMeaurement;
            }
            set {
                m_noStepEndMeaurement = value;
            }
        }

        /// <summary>
        /// 計測ステータス
        /// </summary>
        public StatusMeasurement Status {
            get {
                return m_status;
            }
            set {
                m_status = value;
            }
        }

        /// <summary>
        /// 計測ステータス
        /// </summary>
        public enum StatusMeasurement {
            /// <summary>
            /// Unmeasured is the first member and so the default of m_status in a new instance.
            /// </summary>
            Unmeasured,   // 未測定
            Measuering,   // 計測中
            Completed,    // 現在値記録完了
        }
    }
}
