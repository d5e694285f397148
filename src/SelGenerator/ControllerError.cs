/*
 * Keeps the details of an error reported by a controller: the error number, the previous error
 * number, and the program, step, axis and position numbers tied to it. Callers fill these through
 * the properties, call GetMessage to build display text from them, call GetLevel to classify any
 * error number, and call ClearInfomation to reset them.
 */
using BranoFen.Windows.AllProject;
using Common;
using System;
using System.Reflection;
using System.Globalization;

namespace BranoFen.Windows.SelGenerator
{
    public class ControllerError
    {
        /// <summary>
        /// コントローラで発生したエラー番号
        /// </summary>
        private UInt32 m_noError;

        /// <summary>
        /// 直前に発生していたコントローラで発生したエラー番号
        /// </summary>
        private UInt32 m_noLastError;

        /// <summary>
        /// エラーが発生しているプログラム番号
        /// </summary>
        private UInt32 m_noProgram;

        /// <summary>
        /// エラーが発生しているステップ番号
        /// </summary>
        private UInt32 m_noStep;

        /// <summary>
        /// エラーが発生している軸番号
        /// </summary>
        private UInt32 m_noAxis;

        /// <summary>
        /// エラーが発生しているポジション番号
        /// </summary>
        private UInt32 m_noPosition;

        /// <summary>
        /// コントローラで発生したエラー番号
        /// </summary>
        public UInt32 NoError {
            get {
                return m_noError;
            }
            set {
                m_noError = value;
            }
        }

        /// <summary>
        /// 直前に発生していたコントローラで発生したエラー番号
        /// </summary>
        public UInt32 NoLastError {
            get {
                return m_noLastError;
            }
            set {
                m_noLastError = value;
            }
        }

        /// <summary>
        /// エラーが発生しているプログラム番号
        /// </summary>
        public UInt32 NoProgram {
            get {
                return m_noProgram;
            }
            set {
                m_noProgram = value;
            }
        }

        /// <summary>
        /// エラーが発生しているステップ番号
        /// </summary>
        public UInt32 NoStep {
            get {
                return m_noStep;
            }
            set {
                m_noStep = value;
            }
        }

        /// <summary>
        /// エラーが発生している軸番号
        /// </summary>
        public UInt32 NoAxis {
            get {
                return m_noAxis;
            }
            set {
                m_noAxis = value;
            }
        }

        /// <summary>
        /// エラーが発生しているポジション番号
        /// </summary>
        public UInt32 NoPosition {
            get {
                return m_noPosition;
            }
            set {
                m_noPosition = value;
            }
        }

        /// <summary>
        /// 情報をクリアする
        /// </summary>
        public void ClearInfomation() {
            // Zeroes every number except NoLastError, so the previous error number survives a
            // clear.
            this.NoError = 0;
            this.NoProgram = 0;
            this.NoStep = 0;
            this.NoAxis = 0;
            this.NoPosition = 0;
        }

        /// <summary>
        /// エラーレベルの取得
        /// </summary>
        public Level GetLevel(UInt32 noError) {
            // The level is taken from bits 8 to 11 of the error number. For 0x0A23, shifting right
            // by 8 gives 0x0A and the 0xf mask keeps 0xA, which is Message2. A value with no enum
            // member, such as 0x0 or 0x7, is cast and returned unchanged.
            Level level = (Level)((noError >> 8) & 0xf);
            // Numbered variants fold onto the first member of their group, so callers only need to
            // test Message1, ActionBreak1 and ColdStart1. Seacret and SystemDown pass through as
            // they are.
            switch (level) {
            case Level.Message2:
                level = Level.Message1;
                break;
            case Level.Message3:
                level = Level.Message1;
                break;
            case Level.ActionBreak2:
                level = Level.ActionBreak1;
                break;
            case Level.ActionBreak3:
                level = Level.ActionBreak1;
                break;
            case Level.ColdStart2:
                level = Level.ColdStart1;
                break;
            case Level.ColdStart3:
                level = Level.ColdStart1;
                break;
            case Level.ColdStart4:
                level = Level.ColdStart1;
                break;
            }
            return level;
        }

        /// <summary>
        /// エラーメッセージの取得
        /// </summary>
        public string GetMessage(string message) {
            string code = "";
            Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            try {
                // Loading the satellite assembly serves only as a check. If it throws, the
                // exception is swallowed and code keeps its initial value; otherwise code becomes
                // the current UI culture name used for the lookup.
                Assembly subsystemAssembly = asm.GetSatelliteAssembly(CultureInfo.CurrentUICulture);
                code = CultureInfo.CurrentUICulture.Name;
            } catch {
            }
            string workMessage = SELCntrErrorMessage.Get(this.NoError, code);
            // When the lookup finds text, the caller's message is replaced by the hex error number
            // left-aligned in four characters (0xA23 gives "A23 ") plus that text. Otherwise the
            // caller's message is kept and a hex line five characters wide is appended.
            if (workMessage != "") {
                message = String.Format(" Err:  {0,-4:X}", this.NoError) + workMessage + "\n";
            } else {
                message += "\n" + String.Format(" Err:  {0,-5:X}\n", this.NoError);
            }
            // Step, axis and position lines are added only when nonzero, each in decimal and
            // left-aligned five wide.
            if (this.NoStep != 0) {
                message += String.Format(" Step:{0,-5}\n", this.NoStep);
            }
            if (this.NoAxis != 0) {
                message += String.Format(" Axis:{0,-5}\n", this.NoAxis);
            }
            if (this.NoPosition != 0) {
                message += String.Format(" Pos: {0,-5}\n", this.NoPosition);
            }
            return message;
        }

        /// <summary>
        /// エラーレベル
        /// </summary>
        public enum Level {
            /// <summary>
            /// Each value is one possible result of the 4-bit field in GetLevel; 0x0, 0x1, 0x3 and
            /// 0x7 have no member.
            /// </summary>
            Message3 = 0x2,
            ActionBreak3 = 0x4,
            ColdStart4 = 0x5,
            ColdStart3 = 0x6,
            Seacret = 0x8,
            Message1 = 0x9,
            Message2 = 0xA,
            ActionBreak1 = 0xB,
            ActionBreak2 = 0xC,
            ColdStart1 = 0xD,
            ColdStart2 = 0xE,
            SystemDown = 0xf,
        }
    }
}
