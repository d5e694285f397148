/*
 * Builds SEL step records for the soldering subprogram's positioning phase, with each method
 * appending instructions in order to the supplied step list. One method sets up a restart
 * position: it copies a position into the restart slot, then carries over the retraction
 * position's velocity, acceleration and deceleration through temporary variables. One method emits
 * a condition line on the detect-timeout error flag, followed by a LEAV step with the O extension
 * on the soldering-unit error flag. The other two are a pair: CreateProgramNoErrorProcessStart
 * opens an IFEQ branch with the A extension on the soldering-unit error flag, and
 * CreateProgramNoErrorProcessEnd appends the EDIF that closes it, so every Start call must be
 * followed by an End call, with the guarded steps placed between them. The position and
 * moving-path lists are passed in, but these methods add only to stepList.
 */
using System;
using System.Collections.Generic;

namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// SELプログラムを生成するためのクラス(ソルダリングプログラム)
    /// </summary>
    public partial class Project : IDisposable
    {
        /// <summary>
        /// プロジェクトファイルから生成プログラム情報処理クラス(ソルダリングプログラム)
        /// </summary>
        private partial class SelDataFuncSoldering : SelDataFuncBase
        {
            /// <summary>
            /// サブプログラム生成クラス(位置決め)
            /// </summary>
            private partial class GenerateSubProgramPositionSoldering : GenerateSubProgramPositionBase
            {
                #region メンバ関数

                /// <summary>
                /// 「プログラムの再開始位置を発行」データの生成
                /// </summary>
                /// <param name="stepList">ステップ情報リスト</param>
                /// <param name="positionList">位置情報リスト</param>
                /// <param name="movingPathList">動作経路情報リスト</param>
                private void CreateProgramConstructionRestartPositionData(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    // The restart position number is the project's first position number plus the
                    // restart offset, and the retraction position is found the same way with its
                    // own offset. For example, if PositionNumberTop were 100, Restart 5 and
                    // Retraction 4, the steps below would write to position 105 and read from
                    // position 104. The same number variable is used as the destination of the
                    // copy and of all three speed settings, so each one targets the same slot.
                    int number;
                    //再開始位置
                    number = m_project.PositionNumberTop + specifiedNumber.PositionOffset.Restart;
                    // Copies into the restart position from the position whose number is held in
                    // the IronTipUpPositionNumber variable, which the Indirect.Variable mode marks
                    // as a variable rather than a constant. Three get/set pairs follow, each
                    // reading one setting from the retraction position into a temporary and
                    // writing it to the restart position. Velocity uses the integer temporary,
                    // while acceleration and deceleration share the real temporary. For that
                    // reason, each get must come directly before its matching set, or the shared
                    // temporary would be overwritten before it is used.
                    stepList.Add(Sel.StepData.MakePCPY(
                        null,
                        false,
                        null,
                        Sel.Direct.Constant,
                        number,         // 再開始位置
                        Sel.Indirect.Variable,
                        specifiedNumber.LocalInt.IronTipUpPositionNumber,
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));

                    //退避位置の速度をテンポラリ変数へ保存
                    stepList.Add(Sel.StepData.MakeGVEL(
                        null,
                        false,
                        null,
                        Sel.Direct.Constant,
                        specifiedNumber.LocalInt.Temp,         // テンポラリ
                        Sel.Direct.Constant,
                        m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retraction,         // 退避位置
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));

                    //再開始位置の速度を設定
                    stepList.Add(Sel.StepData.MakePVEL(
                        null,
                        false,
                        null,
                        Sel.Indirect.Variable,
                        specifiedNumber.LocalInt.Temp,         // テンポラリ
                        Sel.Direct.Constant,
                        number,         // 再開始位置
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));

                    //退避位置の加速度をテンポラリ変数へ保存
                    stepList.Add(Sel.StepData.MakeGACC(
                        null,
                        false,
                        null,
                        Sel.Direct.Constant,
                        specifiedNumber.LocalReal.Temp,         // テンポラリ
                        Sel.Direct.Constant,
                        m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retraction,         // 退避位置
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));

                    //再開始位置の加速度を設定
                    stepList.Add(Sel.StepData.MakePACC(
                        null,
                        false,
                        null,
                        Sel.Indirect.Variable,
                        specifiedNumber.LocalReal.Temp,         // テンポラリ
                        Sel.Direct.Constant,
                        number,         // 再開始位置
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));

                    //退避位置の減速度をテンポラリ変数へ保存
                    stepList.Add(Sel.StepData.MakeGDCL(
                        null,
                        false,
                        null,
                        Sel.Direct.Constant,
                        specifiedNumber.LocalReal.Temp,         // テンポラリ
                        Sel.Direct.Constant,
                        m_project.PositionNumberTop + specifiedNumber.PositionOffset.Retraction,         // 退避位置
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));

                    //再開始位置の減速度を設定
                    stepList.Add(Sel.StepData.MakePDCL(
                        null,
                        false,
                        null,
                        Sel.Indirect.Variable,
                        specifiedNumber.LocalReal.Temp,         // テンポラリ
                        Sel.Direct.Constant,
                        number,         // 再開始位置
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));
                }


                /// <summary>
                /// 「検出エラーフラグの確認」データの生成
                /// </summary>
                /// <param name="stepList">ステップ情報リスト</param>
                /// <param name="positionList">位置情報リスト</param>
                /// <param name="movingPathList">動作経路情報リスト</param>
                private void CreateProgramCheckDetectErrorFlag(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    //はんだ付け検出タイムアウトエラーフラグ
                    stepList.Add(Sel.StepData.MakeConditionLine(
                        null,
                        false,
                        specifiedNumber.LocalFlag.DetectTimeoutError,         // はんだ付け検出タイムアウトエラーフラグ
                        string.Empty
                        ));

                    //はんだ付けユニットエラーフラグ
                    stepList.Add(Sel.StepData.MakeLEAV(
                        Sel.Ext.O,
                        false,
                        specifiedNumber.LocalFlag.DetectSolderingUnitError,         // はんだ付けユニットエラーフラグ
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));
                }


                /// <summary>
                /// 「プログラムの開始」データの生成
                /// </summary>
                /// <param name="stepList">ステップ情報リスト</param>
                /// <param name="positionList">位置情報リスト</param>
                /// <param name="movingPathList">動作経路情報リスト</param>
                private void CreateProgramNoErrorProcessStart(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    //はんだ付け検出タイムアウトエラーフラグ
                    stepList.Add(Sel.StepData.MakeConditionLine(
                        null,
                        true,
                        specifiedNumber.LocalFlag.DetectTimeoutError,
                        string.Empty
                        ));


                    //はんだ付けユニットエラーフラグ分岐動作
                    stepList.Add(Sel.StepData.MakeIFEQ(
                        Sel.Ext.A,
                        true,
                        specifiedNumber.LocalFlag.DetectSolderingUnitError,
                        Sel.Direct.Constant,
                        specifiedNumber.LocalInt.FixedToZero,       //  比較対象
                        Sel.Direct.Constant,
                        0,
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));

                }

                /// <summary>
                /// 「プログラムの終了」データの生成
                /// </summary>
                /// <param name="stepList">ステップ情報リスト</param>
                /// <param name="positionList">位置情報リスト</param>
                /// <param name="movingPathList">動作経路情報リスト</param>
                private void CreateProgramNoErrorProcessEnd(List<Sel.StepData> stepList, List<Sel.PositionData> positionList, MovingPathList movingPathList)
                {
                    //分岐動作の終了
                    stepList.Add(Sel.StepData.MakeEDIF(
                        Sel.Direct.Constant,
                        null,
                        string.Empty
                        ));
                }

                #endregion
            }
        }
    }
}
