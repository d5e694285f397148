/*
 * Drives a step-by-step exchange with a virtual controller from a WinForms timer, with m_step as
 * the state that links the methods. OnShown writes the parameter file and queues the first
 * command. Each tick pumps the queued exchange for a short slice. Each completed response goes to
 * ProcessResponse, which reads hex fields out of it and moves m_step on, and CreateCommand then
 * queues the command for the new step. After the program starts, polling cycles through system,
 * program and axis status until the program stops or an error ends the run, and Finish stops the
 * timer and sets the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using VirtualRobotController;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// シミュレーション実行フォーム
    /// Runs the program and position files that MainForm wrote on the virtual robot controller:
    /// transfers the parameter, position and program files, sets up the cycle-time measurement,
    /// executes the program and polls it until it ends. Each reported axis position goes into the
    /// track list and the measured time into the cycle time. ShowDialog returns OK when the run ends,
    /// Abort on an error and Cancel when the user stops it.
    /// </summary>
    public partial class SimulationForm : System.Windows.Forms.Form
    {
        #region 定数

        /// <summary>
        /// 連続実行テストの回数
        /// </summary>
        public const int QuantityContinuousExecutionTestLoop = 10;

        /// <summary>
        /// 連続実行テストを行うか (開発用)
        /// </summary>
        public static readonly bool EnableContinuousExecutionTest = false;

        /// <summary>
        /// 1回のタイマー処理で通信を続ける時間
        /// [msec]
        /// </summary>
        const int TimeSliceCommunication = 50;

        /// <summary>
        /// プログラムステータス: 実行中
        /// </summary>
        const uint ProgramStatusRunning = 1;

        /// <summary>
        /// 軸ステータス中の現在位置の位置と長さ (16進8桁, 0.001mm)
        /// </summary>
        const int OffsetAxisPosition = 8;
        const int LengthAxisPosition = 8;

        #endregion

        #region フィールド

        /// <summary>
        /// プロジェクト
        /// </summary>
        Project m_project;

        /// <summary>
        /// 軌跡
        /// </summary>
        TrackList m_trackList;

        /// <summary>
        /// サイクルタイム
        /// </summary>
        CycleTime m_cycleTime;

        /// <summary>
        /// ファイルを書いたコントローラ型式
        /// </summary>
        long m_controllerType;

        /// <summary>
        /// 仮想コントローラ
        /// </summary>
        VrcInterface m_vrc = new VrcInterface();

        /// <summary>
        /// コントローラ通信
        /// </summary>
        ControllerCommunication m_communication = new ControllerCommunication();

        /// <summary>
        /// コントローラエラー
        /// </summary>
        ControllerError m_error = new ControllerError();

        /// <summary>
        /// 現在の手順
        /// </summary>
        Step m_step;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="project">シミュレーションするプロジェクト</param>
        /// <param name="trackList">軌跡 (位置を追加する)</param>
        /// <param name="cycleTime">サイクルタイム (計測ステップを渡し、計測値を受け取る)</param>
        public SimulationForm(Project project, ref TrackList trackList, ref CycleTime cycleTime)
        {
            InitializeComponent();

            // The ref parameters are only read here and never assigned, so the caller keeps the
            // same instances it passed in.
            m_project = project;
            m_trackList = trackList;
            m_cycleTime = cycleTime;
            // MainForm.simulateStartMenu_Click と同じ選び方: 189, 212, 220 以外は 189
            m_controllerType = (project.ControllerType == 212 || project.ControllerType == 220) ? project.ControllerType : 189;
        }

        #endregion

        #region 静的メソッド

        /// <summary>
        /// シミュレーションできるコントローラか
        /// </summary>
        /// <param name="controllerType">コントローラ型式</param>
        public static bool IsExecutableSimulation(long controllerType)
        {
            // Bit i of SimulationSupportedControllers stands for Define.CodeSystemControllers[i].
            int index = Array.IndexOf(Define.CodeSystemControllers, (byte)controllerType);
            // Example: if the type's byte sits at index 2 of Define.CodeSystemControllers, bit
            // value 4 (1 << 2) must be set in the setting. A type not in the table gives index -1,
            // and the && stops before the shift.
            return Settings.IsSupportSimulation && index >= 0 && (Settings.SimulationSupportedControllers & (1 << index)) != 0;
        }

        /// <summary>
        /// シミュレーション用ファイルのフォルダ
        /// </summary>
        public static string GetFolderPath()
        {
            // This only builds the path; nothing here creates the folder.
            return Path.Combine(Path.GetTempPath(), Application.ProductName);
        }

        /// <summary>
        /// シミュレーション用ファイルのパス
        /// </summary>
        /// <param name="controllerType">コントローラ型式</param>
        /// <param name="typeFile">ファイルの種類</param>
        public static string GetFilePath(long controllerType, TypeFile typeFile)
        {
            // Example: controller type 212 and TypeFile.Position give Position_212.txt. The enum
            // member name goes into the file name, not its number.
            return Path.Combine(GetFolderPath(), string.Format("{0}_{1}.txt", typeFile, controllerType));
        }

        #endregion

        #region イベント

        /// <summary>
        /// 表示されたらパラメータファイルを書いて通信を始める
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The parameter file must exist before any command is queued, because
                // TransferParameter later reads it back from the same path.
                SaveParameterFile(GetFilePath(m_controllerType, TypeFile.Parameter));
            }
            catch (Exception ex)
            {
                // The timer has not been started yet, so Finish only shows the message and closes
                // the dialog with Abort.
                Finish(DialogResult.Abort, ex.Message);
                return;
            }
            // The step must be set before CreateCommand, which reads it. The command must be
            // queued before the timer's first tick pumps it.
            m_step = Step.ControllerFunctionSetting;
            CreateCommand();
            timerCommunication.Start();
        }

        /// <summary>
        /// 閉じたら通信をやめる
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stopping here also covers closes that bypass Finish, such as the user cancelling, so
            // no tick runs against a closed form.
            timerCommunication.Stop();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 通信処理
        /// </summary>
        private void timerCommunication_Tick(object sender, EventArgs e)
        {
            var watch = Stopwatch.StartNew();
            // Advanced by the configured interval once per tick, not by the real time the tick
            // took.
            m_communication.TimeElapsed += timerCommunication.Interval;
            // A slice of the tick is spent on the exchange, one line per call.
            while (timerCommunication.Enabled && watch.ElapsedMilliseconds < TimeSliceCommunication)
            {
                string messageError = "";
                byte[] response = null;
                // The bar value is passed in and read back so the communication layer can advance
                // it.
                int rateProgress = progressBar.Value;
                var result = m_communication.SendAndReceiveQueueData(ref messageError, ref response, m_vrc, ref rateProgress, ref m_error);
                progressBar.Value = rateProgress;
                if (result == ControllerCommunication.Result.Aborted)
                {
                    // Finish stops the timer, which clears Enabled, so the while condition ends
                    // the slice after this pass.
                    Finish(DialogResult.Abort, messageError);
                }
                else if (result == ControllerCommunication.Result.Completed && ProcessResponse(response))
                {
                    // Reached only when ProcessResponse returned true. When it returns false it
                    // has already called Finish, which stopped the timer and so ends the loop.
                    progressBar.Value = 0;
                    CreateCommand();
                }
            }
        }

        #endregion

        #region 手順

        /// <summary>
        /// 現在の手順のコマンドを作る
        /// </summary>
        void CreateCommand()
        {
            // Each step maps to one command. WaitFROMWriting reuses the system status inquiry so
            // its response can be checked for the writing flag.
            switch (m_step)
            {
                case Step.ControllerFunctionSetting:
                    m_communication.CreateControllerFunctionSettingCommand();
                    break;
                case Step.MemoryInitialization:
                    // Clears program, global variable, position and parameter memory together
                    // before the three file transfers that follow refill them.
                    m_communication.CreateMemoryInitializationCommand((ushort)(ControllerCommunication.PatternMemoryInitial.SELData |
                        ControllerCommunication.PatternMemoryInitial.GlobalVariable |
                        ControllerCommunication.PatternMemoryInitial.Position |
                        ControllerCommunication.PatternMemoryInitial.Parameter));
                    break;
                case Step.TransferParameter:
                    CreateFileCommand(TypeFile.Parameter, ControllerCommunication.TypeFile.Parameter);
                    break;
                case Step.TransferPosition:
                    CreateFileCommand(TypeFile.Position, ControllerCommunication.TypeFile.Position);
                    break;
                case Step.TransferProgram:
                    CreateFileCommand(TypeFile.SELProgram, ControllerCommunication.TypeFile.SELProgram);
                    break;
                case Step.FROMWriting:
                    m_communication.CreateFROMClearingAndWritting2Command();
                    break;
                case Step.SoftwareReset:
                    m_communication.CreateSoftwareResetCommand();
                    break;
                case Step.CycleTimeMeasurementSetting:
                    m_communication.CreateCycleTimeMeasurementSettingCommand(m_cycleTime.NoStepStartMeaurement, m_cycleTime.NoStepEndMeaurement);
                    break;
                case Step.ProgramExecution:
                    m_communication.CreateProgramExcutionCommand();
                    break;
                case Step.WaitFROMWriting:
                case Step.SystemStatusInquiry:
                    m_communication.CreateSystemStatusInquiryCommand();
                    break;
                case Step.ProgramStatusInquiry:
                    m_communication.CreateProgramStatusInquiry2Command();
                    break;
                case Step.AxisStatusInquiry:
                    m_communication.CreateAxisStatusInquiryCommand();
                    break;
                case Step.ErrorInformationInquiry:
                    // Uses the error number that ProcessResponse stored when a system status
                    // response reported a new error.
                    m_communication.CreateErrorInfomationInquiryCommand(m_error.NoError);
                    break;
            }
        }

        /// <summary>
        /// ファイル送信コマンドを作る
        /// </summary>
        void CreateFileCommand(TypeFile typeFile, ControllerCommunication.TypeFile typeTransformFile)
        {
            string path = GetFilePath(m_controllerType, typeFile);
            if (!m_communication.CreateFileInfomationSendingCommand(path, typeTransformFile))
            {
                // The file path is the message shown. Finish stops the timer, so the tick loop
                // ends even though CreateCommand returns normally.
                Finish(DialogResult.Abort, path);
            }
        }

        /// <summary>
        /// 応答を処理して次の手順に進む
        /// </summary>
        /// <param name="response">応答</param>
        /// <returns>続けるか</returns>
        bool ProcessResponse(byte[] response)
        {
            // Steps that break out of the switch fall to m_step++, so the next Step member is the
            // next step. Polling steps set the step explicitly. Example cycle: SystemStatusInquiry
            // with no new error increments to ProgramStatusInquiry, a running program increments
            // to AxisStatusInquiry, and that step sets SystemStatusInquiry again.
            switch (m_step)
            {
                case Step.WaitFROMWriting:
                    // 書き込み中は問い合わせを繰り返す
                    if ((GetValue(response, (int)ControllerCommunication.IndexSystemStatusInquiryCmnd.SystemStatus2, (int)ControllerCommunication.Length.SystemStatus) &
                        (uint)ControllerCommunication.PatternSystemStatus2.FROMWriting) != 0)
                    {
                        // Returning without changing the step queues the same inquiry again. Once
                        // the flag clears, the increment moves on to SoftwareReset.
                        return true;
                    }
                    break;
                case Step.SystemStatusInquiry:
                    // 新しいエラーは詳細を問い合わせる
                    uint noError = GetValue(response, (int)ControllerCommunication.IndexSystemStatusInquiryCmnd.NewError, (int)ControllerCommunication.Length.ErrorNo);
                    // Zero means no new error. A number equal to NoLastError has already been
                    // looked up. In both cases the step increments to ProgramStatusInquiry.
                    if (noError != 0 && noError != m_error.NoLastError)
                    {
                        m_error.ClearInfomation();
                        m_error.NoError = noError;
                        // Set explicitly because ErrorInformationInquiry does not follow
                        // SystemStatusInquiry in the enum.
                        m_step = Step.ErrorInformationInquiry;
                        return true;
                    }
                    break;
                case Step.ErrorInformationInquiry:
                    m_error.NoProgram = GetValue(response, (int)ControllerCommunication.IndexErrorDetailInformationInquiryCmnd.Infomation1, (int)ControllerCommunication.Length.ErrorInfomation);
                    m_error.NoStep = GetValue(response, (int)ControllerCommunication.IndexErrorDetailInformationInquiryCmnd.Infomation2, (int)ControllerCommunication.Length.ErrorInfomation);
                    m_error.NoAxis = GetValue(response, (int)ControllerCommunication.IndexErrorDetailInformationInquiryCmnd.Infomation3, (int)ControllerCommunication.Length.ErrorInfomation);
                    m_error.NoPosition = GetValue(response, (int)ControllerCommunication.IndexErrorDetailInformationInquiryCmnd.Infomation4, (int)ControllerCommunication.Length.ErrorInfomation);
                    // Recorded so the same error, reported again by later status inquiries, is not
                    // looked up a second time.
                    m_error.NoLastError = m_error.NoError;
                    // メッセージレベルのエラーでは止まらない
                    if (m_error.GetLevel(m_error.NoError) == ControllerError.Level.Message1)
                    {
                        // A message-level error goes back to polling. ErrorInformationInquiry is
                        // the last member, so it cannot advance by incrementing.
                        m_step = Step.ProgramStatusInquiry;
                        return true;
                    }
                    // Any other level marks the track for error display and ends the run with
                    // Abort.
                    m_trackList.SetErrorDisplayAttribute();
                    Finish(DialogResult.Abort, m_error.GetMessage(""));
                    return false;
                case Step.ProgramStatusInquiry:
                    // Any status other than running ends the run. The cycle time is read from this
                    // same response before the dialog closes with OK.
                    if (GetValue(response, (int)ControllerCommunication.IndexProgramStatusInquiry2Cmnd.ProgramStatus, (int)ControllerCommunication.Length.ProgramStatus) != ProgramStatusRunning)
                    {
                        SetCycleTime(response);
                        Finish(DialogResult.OK, null);
                        return false;
                    }
                    break;
                case Step.AxisStatusInquiry:
                    // 1軸目(X)と2軸目(Y)の位置が軌跡になる
                    int indexX = (int)ControllerCommunication.IndexAxisStatusInCmnd[0] + OffsetAxisPosition;
                    // Each axis block starts at its IndexAxisStatusInCmnd entry, and the position
                    // field sits OffsetAxisPosition characters into it.
                    int indexY = (int)ControllerCommunication.IndexAxisStatusInCmnd[1] + OffsetAxisPosition;
                    // The eight hex digits are read as uint and cast to int, so a two's complement
                    // value comes out negative. Dividing by 1000 turns 0.001 mm into mm; for
                    // example FFFFFC18 gives -1000, then -1.0.
                    m_trackList.AddListData(new Vector2((int)GetValue(response, indexX, LengthAxisPosition) / 1000.0,
                        (int)GetValue(response, indexY, LengthAxisPosition) / 1000.0), TrackData.TrackDataDispType.Visible);
                    // Back to SystemStatusInquiry, which closes the polling cycle.
                    m_step = Step.SystemStatusInquiry;
                    return true;
            }
            // Relies on the declaration order of Step for every step that breaks out of the switch
            // above.
            m_step++;
            return true;
        }

        /// <summary>
        /// 計測したサイクルタイムを調整して渡す
        /// </summary>
        void SetCycleTime(byte[] response)
        {
            // The raw hex value is cast straight to the enum, so its numbers must match the
            // controller's status codes.
            m_cycleTime.Status = (CycleTime.StatusMeasurement)GetValue(response, (int)ControllerCommunication.IndexProgramStatusInquiry2Cmnd.CycleTimeMeasuringStatus, (int)ControllerCommunication.Length.CycleTimeMeasuringStatus);
            if (m_cycleTime.Status == CycleTime.StatusMeasurement.Completed)
            {
                // 調整値は 1/10000 単位の増減
                long value = GetValue(response, (int)ControllerCommunication.IndexProgramStatusInquiry2Cmnd.CycleTimeValue, (int)ControllerCommunication.Length.CycleTimeValue);
                // Adjusted = measured × (10000 + adjustment) / 10000 in long arithmetic. Example:
                // measured 12345 with adjustment 200 gives 12345 × 10200 / 10000 = 12591 after
                // integer truncation.
                m_cycleTime.Value = (uint)(value * (10000 + m_project.SimulationProperty.AdjustmentCycleTime.ConversionUnit()[0]) / 10000);
            }
        }

        /// <summary>
        /// 応答から16進の値を取り出す
        /// </summary>
        uint GetValue(byte[] response, int index, int length)
        {
            uint value = 0;
            m_communication.GetValueFromCommunicationMessage(ref value, response, index, length);
            return value;
        }

        /// <summary>
        /// 通信を終えてフォームを閉じる
        /// </summary>
        /// <param name="result">ShowDialog の戻り値</param>
        /// <param name="message">表示するエラー (null = なし)</param>
        void Finish(DialogResult result, string message)
        {
            // Stopped before the message box, because ticks would otherwise keep firing while the
            // box's modal loop runs.
            timerCommunication.Stop();
            if (message != null)
            {
                MessageBox.Show(message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value.
            DialogResult = result;
        }

        /// <summary>
        /// パラメータファイルを書く (";CTL=" の後に 種類,軸,番号,値 を16進で)
        /// </summary>
        void SaveParameterFile(string path)
        {
            // The header gives the controller type as two hex digits; for example 212 gives
            // ;CTL=D4.
            var lines = new List<string> { ";CTL=" + m_controllerType.ToString("X2") };
            foreach (SimulationProperty.TypeParameter type in Enum.GetValues(typeof(SimulationProperty.TypeParameter)))
            {
                // AllAxis parameters are numbered by NoParameterAllAxis; every other type uses
                // NoParameterEachAxis.
                var numbers = Enum.GetValues(type == SimulationProperty.TypeParameter.AllAxis ? typeof(SimulationProperty.NoParameterAllAxis) : typeof(SimulationProperty.NoParameterEachAxis));
                foreach (var no in numbers)
                {
                    for (int axis = 0; axis < SimulationProperty.MaxQuantityAxis; axis++)
                    {
                        // 全軸共通のパラメータは軸0だけが見つかる
                        int value = 0;
                        // Only parameters that the search finds are written; the others are left
                        // out of the file.
                        if (m_project.SimulationProperty.SearchSimulationSettingParameter(ref value, (int)type, Convert.ToInt32(no), axis))
                        {
                            // Example: type 1, axis 0, number 5 and value 100 give
                            // 01,00,05,00000064. A negative value prints as its eight-digit two's
                            // complement.
                            lines.Add(string.Format("{0:X2},{1:X2},{2:X2},{3:X8}", (int)type, axis, Convert.ToInt32(no), value));
                        }
                    }
                }
            }
            // Replaces any earlier file at the same path.
            File.WriteAllLines(path, lines);
        }

        #endregion

        #region 列挙型

        /// <summary>
        /// シミュレーション用ファイルの種類
        /// </summary>
        public enum TypeFile
        {
            /// <summary>
            /// These member names become part of the file names built by GetFilePath.
            /// </summary>
            Parameter,
            Position,
            SELProgram
        }

        /// <summary>
        /// 通信の手順 (この順に進む。問い合わせはポーリングで繰り返す)
        /// </summary>
        enum Step
        {
            ControllerFunctionSetting,
            MemoryInitialization,
            TransferParameter,
            TransferPosition,
            TransferProgram,
            FROMWriting,
            /// <summary>
            /// Must stay between FROMWriting and SoftwareReset, since leaving it increments to the
            /// reset.
            /// </summary>
            WaitFROMWriting,
            SoftwareReset,
            CycleTimeMeasurementSetting,
            ProgramExecution,
            /// <summary>
            /// These three must stay adjacent and in this order, because the polling cycle advances
            /// through them by incrementing.
            /// </summary>
            SystemStatusInquiry,
            ProgramStatusInquiry,
            AxisStatusInquiry,
            ErrorInformationInquiry
        }

        #endregion
    }
}
