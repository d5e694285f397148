/*
 * Builds the robot program steps, position entries and preview paths for the motions at one
 * screw-tightening work point: arch or straight moves to a target, full and loose tightening
 * descents, unscrewing moves and bit fitting. Each method appends to the caller's stepList,
 * positionList and movingPathList. A position's program number is its list index plus
 * m_project.PositionNumberTop, so numbers are read from positionList.Count right after an Add. The
 * shared field positionLast holds where the previous motion left the tool; every method except bit
 * fitting draws its preview from it and overwrites it at the end, so calls must run in program
 * order. The generated program does the real work in subroutines called through EXSR, and LET
 * steps load the local integer and real variables first.
 */
using System;
using System.Collections.Generic;
using BranoFen.Windows.SelGenerator.Action;
using static BranoFen.Windows.SelGenerator.ScrewTighteningSpecification;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project { private partial class SelDataFuncScrewTightening : SelDataFuncBase
    {
        private partial class GenerateSubProgramPositionScrewTightening : GenerateSubProgramPositionBase
        {
            #region 作業箇所データ 移動メソッドの作成
            /// <summary>
            /// アーチ移動メソッドの作成
            /// </summary>
            private void CreateProgramPositionArchMotion(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, PositionData archEndPositionData, ArchData archData, int? archEndPositionNumber, SpecifiedNumberScrewTightening.PositionOffsetScrewTightening.ScrewTighteningBypassMovePosition bypassMovePosition, PositionData prevTighteningStartPosition)
            {
                // The trigger and top numbers start null. They are filled from the bypass slots
                // below or by the Absolute and Relative branches; the CpMove branch never reads
                // them.
                int? archStartTriggerPositionNumber = null;
                int? archEndTriggerPositionNumber = null;
                int? archTopPositionNumber = null;

                if (bypassMovePosition != null)
                {
                    // The bypass object has three reserved slots, for the via point before, the
                    // work position and the via point after, and each has its own start-trigger,
                    // end-trigger and top entries. The arch end number is matched against each
                    // slot's program number to pick which trigger set this arch uses. The values
                    // taken here are still list indexes, not program numbers. If no slot matches,
                    // the three stay null and the later .Value reads throw
                    // InvalidOperationException.
                    if (archEndPositionNumber == m_project.PositionNumberTop + bypassMovePosition.ViaPointBefore)
                    {
                        archStartTriggerPositionNumber = bypassMovePosition.ViaPointBeforeArchStartTrigger;
                        archEndTriggerPositionNumber = bypassMovePosition.ViaPointBeforeArchEndTrigger;
                        archTopPositionNumber = bypassMovePosition.ViaPointBeforeArchTop;
                    }
                    else if (archEndPositionNumber == m_project.PositionNumberTop + bypassMovePosition.WorkPosition)
                    {
                        archStartTriggerPositionNumber = bypassMovePosition.WorkPositionArchStartTrigger;
                        archEndTriggerPositionNumber = bypassMovePosition.WorkPositionArchEndTrigger;
                        archTopPositionNumber = bypassMovePosition.WorkPositionArchTop;
                    }
                    else if (archEndPositionNumber == m_project.PositionNumberTop + bypassMovePosition.ViaPointAfter)
                    {
                        archStartTriggerPositionNumber = bypassMovePosition.ViaPointAfterArchStartTrigger;
                        archEndTriggerPositionNumber = bypassMovePosition.ViaPointAfterArchEndTrigger;
                        archTopPositionNumber = bypassMovePosition.ViaPointAfterArchTop;
                    }
                }
                // Absolute arches use the arch heights as given. Relative arches derive them from
                // the start and end Z. CpMove and any other type replace the arch with a straight
                // MOVL.
                switch (archData.Type)
                {
                    case ArchType.Absolute: // 絶対
                        if (bypassMovePosition == null)
                        {
                            // This is a reference comparison. Only the very ArchData instance held
                            // by the project reuses the fixed common arch slots at
                            // PositionNumberTop plus the common offsets, so nothing is appended.
                            // An equal-valued copy takes the else branch and appends its own three
                            // entries.
                            if (archData == m_project.ArchData)
                            {   // 作業箇所が使用する共通アーチ情報と同じ？
                                archStartTriggerPositionNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.CommonArchStartTrigger;
                                archEndTriggerPositionNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.CommonArchEndTrigger;
                                archTopPositionNumber = m_project.PositionNumberTop + specifiedNumber.PositionOffset.CommonArchTop;
                            }
                            else
                            {
                                // Each appended entry is a Z-only position with axis pattern 4,
                                // numbered Count + PositionNumberTop - 1. With PositionNumberTop
                                // 100 and 5 entries already present, the start trigger becomes
                                // 105, the end trigger 106 and the top 107.
                                positionList.Add(new PositionData(0.0, 0.0, archData.StartTriggerZ, 0.0, 4));  // 上昇開始位置
                                archStartTriggerPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                                positionList.Add(new PositionData(0.0, 0.0, archData.EndTriggerZ, 0.0, 4));    // 降下開始位置
                                archEndTriggerPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                                positionList.Add(new PositionData(0.0, 0.0, archData.TopZ, 0.0, 4));           // 最大高さ位置、もしくはトップ位置
                                archTopPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                            }
                        }
                        else
                        {
                            // With a bypass object the slot entries already exist in positionList
                            // and are replaced in place at the index picked above. The index is
                            // then shifted by PositionNumberTop to become the program number. The
                            // order matters: after the shift the variable no longer holds an
                            // index.
                            positionList[archStartTriggerPositionNumber.Value] = new PositionData(0.0, 0.0, archData.StartTriggerZ, 0.0, 4);  // 上昇開始位置
                            archStartTriggerPositionNumber = m_project.PositionNumberTop + archStartTriggerPositionNumber;

                            positionList[archEndTriggerPositionNumber.Value] = new PositionData(0.0, 0.0, archData.EndTriggerZ, 0.0, 4);    // 降下開始位置
                            archEndTriggerPositionNumber = m_project.PositionNumberTop + archEndTriggerPositionNumber;

                            positionList[archTopPositionNumber.Value] = new PositionData(0.0, 0.0, archData.TopZ, 0.0, 4);           // 最大高さ位置、もしくはトップ位置
                            archTopPositionNumber = m_project.PositionNumberTop + archTopPositionNumber;
                        }
                        // A null end number means the target is not yet in positionList, so it is
                        // appended and its new number is used. Otherwise the caller's existing
                        // number is referenced and nothing is added.
                        if (archEndPositionNumber == null)
                        { //高さ方向共通アーチに記載されている目的位置の場合、共通アーチは、次の作業位置の移動方法に基づいてMOVLかMOVPで目的位置に移動している
                            positionList.Add(archEndPositionData);
                            archEndPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                        }
                        // 作業箇所 mxxxxに記載。
                        stepList.Add(StepData.MakeATRG(archStartTriggerPositionNumber.Value, archEndTriggerPositionNumber.Value, "Set arch triggers"));
                        // The ATRG step just above sets the start and end trigger numbers, and
                        // ARCH then names the target and the top. Both steps take program numbers,
                        // never list indexes.
                        stepList.Add(StepData.MakeARCH(archEndPositionNumber.Value, archTopPositionNumber.Value, "Arch motion"));

                        // topZ is used only for the preview path. When coaxial soft limits are
                        // enabled it is clamped into the SoftLimitMinusZ..SoftLimitPlusZ range, so
                        // TopZ 120 with limits -10..100 is drawn at 100. The top entry appended
                        // above keeps the unclamped value.
                        double topZ = archData.TopZ;
                        if (Settings.Instance.EnableSoftLimitCoax)
                        {   // S.20200109 //	同軸アプリで、MOVL/EXSR/MOVAなどの座標がソフトリミットの範囲外でもパスが作られる		10054.tta.jp.coaxial
                            if (topZ < m_project.SoftLimitMinusZ)
                            {
                                topZ = m_project.SoftLimitMinusZ;
                            }
                            if (topZ > m_project.SoftLimitPlusZ)
                            {
                                topZ = m_project.SoftLimitPlusZ;
                            }
                        }

                        // Both ends pass through CoaxSoftLimit before the preview is built, the
                        // same treatment every preview in this file gets, while positionLast is
                        // later taken from the unadjusted archEndPositionData.
                        movingPathList.AddRange(this.m_selDataFuncScrewTightening.CreateArchMovingPath(CoaxSoftLimit(this.positionLast).GetVector3(), CoaxSoftLimit(archEndPositionData).GetVector3(), topZ));
                        break;
                    case ArchType.Relative: // 相対
                        // S.20190410 // WI7525「ねじ締めアプリ_相対アーチでエラーが出る(Ver.1.1.0.0)」
                        PositionData startPosition;
                        PositionData endPosition;
                        {
                            startPosition = new PositionData();
                            endPosition = new PositionData();
                        }
                        {
                            double archTopPositionZ; // アーチのZ軸の位置
                            {   // 2020.05.13 相対アーチの絶対位置が入り交じったので整理
                                // The sign of EndTriggerZ decides which end the top is measured
                                // from: negative adds TopZ to the smaller of the two Z values,
                                // otherwise to the larger. For positionLast.Z 10, target Z 30 and
                                // TopZ 5, the top is 15 when EndTriggerZ is -2 and 35 when it is
                                // 2.
                                if (archData.EndTriggerZ < 0)
                                {   // S.20190410 // WI3376「ソフトウェアデモ版 C その他 ねじ締めアプリ(.NETFramework 4.0)_相対アーチで立ち上げ、立ち下げのトリガ位置が下っている」
                                    if (positionLast.Z <= archEndPositionData.Z)
                                    {   // 下り送り
                                        archTopPositionZ = positionLast.Z + archData.TopZ;
                                    }
                                    else
                                    {   // 上り送り
                                        archTopPositionZ = archEndPositionData.Z + archData.TopZ;
                                    }
                                }
                                else
                                {   // S.20190410 // WI3377「ソフトウェアデモ版 C その他 ねじ締めアプリ(.NETFramework 4.0)_相対アーチのトップ位置(頂上)の座標が入り交じっている」
                                    if (positionLast.Z <= archEndPositionData.Z)
                                    {   // 下り送り
                                        archTopPositionZ = archEndPositionData.Z + archData.TopZ;
                                    }
                                    else
                                    {   // 上り送り
                                        archTopPositionZ = positionLast.Z + archData.TopZ;
                                    }
                                }
                            }
                            // 2020.05.15 絶対アーチが作る移動方法の条件式とほぼ同じにした（UTの確認結果と合わせた）
                            double archStartTriggerPositionZ;
                            // The start trigger is measured from the previous tightening start
                            // position when one is passed, otherwise from positionLast. A previous
                            // start Z of 40 and StartTriggerZ 3 give 43, wherever the tool last
                            // stopped.
                            if (prevTighteningStartPosition == null)
                            {   // S.20190410 // WI3371「ソフトウェアデモ版 C その他 ねじ締めアプリ(.NETFramework 4.0)_相対アーチのスタートトリガ位置の座標が入り交じっている」
                                archStartTriggerPositionZ = (positionLast.Z + archData.StartTriggerZ);
                            }
                            else
                            {   // 2020.05.12 GENE-1931 移動始点は位置決め方法が相対アーチであっても前工程の締付開始位置にする（作業箇所が相対アーチになっている場合）
                                archStartTriggerPositionZ = (prevTighteningStartPosition.Z + archData.StartTriggerZ);
                            }
                            // The end trigger is always relative to the target Z, so target Z 30
                            // with EndTriggerZ -2 gives 28.
                            double archEndTriggerPositionZ = (archEndPositionData.Z + archData.EndTriggerZ);
                            // All three derived heights are clamped before the simple-arch test
                            // below, which compares them with the start and end positions after
                            // CoaxSoftLimit.
                            if (Settings.Instance.EnableSoftLimitCoax)
                            {   // S.20200114 // GENE-27 ねじ締め機能3.17相当 // GENE-36 ねじ締め機能3.18相当
                                // ソフトリミットに丸めてからソフトリミットの範囲内かの判定を行う必要がある
                                if (archStartTriggerPositionZ < m_project.SoftLimitMinusZ)
                                {
                                    archStartTriggerPositionZ = m_project.SoftLimitMinusZ;
                                }
                                if (archStartTriggerPositionZ > m_project.SoftLimitPlusZ)
                                {
                                    archStartTriggerPositionZ = m_project.SoftLimitPlusZ;
                                }
                                if (archEndTriggerPositionZ < m_project.SoftLimitMinusZ)
                                {
                                    archEndTriggerPositionZ = m_project.SoftLimitMinusZ;
                                }
                                if (archEndTriggerPositionZ > m_project.SoftLimitPlusZ)
                                {
                                    archEndTriggerPositionZ = m_project.SoftLimitPlusZ;
                                }
                                if (archTopPositionZ < m_project.SoftLimitMinusZ)
                                {
                                    archTopPositionZ = m_project.SoftLimitMinusZ;
                                }
                                if (archTopPositionZ > m_project.SoftLimitPlusZ)
                                {
                                    archTopPositionZ = m_project.SoftLimitPlusZ;
                                }
                            }
                            // These adjusted copies feed the simple-arch test, the simple-arch
                            // destination entry and the previews. The trigger entries use the
                            // heights computed above.
                            startPosition = CoaxSoftLimit(positionLast);
                            endPosition = CoaxSoftLimit(archEndPositionData);

                            // The test uses exact double equality. A degenerate arch is found when
                            // the end trigger or the top lands exactly on the target Z, or when
                            // the start sits exactly at the top while the target has a greater Z.
                            // EndTriggerZ 0 is one such case, and so is clamping that pushes two
                            // heights onto the same limit.
                            if (endPosition.Z == archEndTriggerPositionZ ||
                                endPosition.Z == archTopPositionZ ||
                                (startPosition.Z == archTopPositionZ && endPosition.Z > archTopPositionZ))
                            {   // アーチ移動の終了位置がアーチ作成条件と重なる または アーチ頂点の方が目的位置より下にあり更にアーチ始点と重なる
                                // Only with simple arch conversion enabled does a degenerate arch
                                // become a SimpleArchMotion subroutine call. With it disabled,
                                // control falls through and emits a normal ATRG/ARCH pair with the
                                // same heights.
                                if (Settings.Instance.EnableSimpleArchConversion)
                                {   // 「シンプルアーチ」相対の場合
                                    // The top entry and its SimpleArchZ variable are emitted only
                                    // when the axis pattern has an effective Z. The entry copies
                                    // the target's velocity, acceleration and deceleration.
                                    // Positions reach the subroutine through local integer
                                    // variables, not step arguments.
                                    if (Define.IsEffectiveZ(m_project.AxisPattern))
                                    {
                                        var topPositionData = new PositionData(0.0, 0.0, archTopPositionZ, 0.0, 4);  // Z軸のみの位置
                                        {
                                            topPositionData.Vel = endPosition.Vel;
                                            topPositionData.Acc = endPosition.Acc;
                                            topPositionData.Dcl = endPosition.Dcl;
                                        }
                                        positionList.Add(topPositionData);
                                        stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.SimpleArchZ, positionList.Count + (m_project.PositionNumberTop - 1)));
                                    }
                                    // The destination appended here is the adjusted endPosition.
                                    // It is always added, even when the caller passed an existing
                                    // archEndPositionNumber.
                                    positionList.Add(endPosition);
                                    stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.SimpleArchDestination, positionList.Count + (m_project.PositionNumberTop - 1)));
                                    stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.SimpleArchMotion, "Simple arch motion"));
                                    movingPathList.AddRange(this.m_selDataFuncScrewTightening.CreateArchMovingPath(startPosition.GetVector3(), endPosition.GetVector3(), archTopPositionZ));

                                    // This break leaves the whole switch and skips the trigger
                                    // entries and the ATRG/ARCH steps below, but positionLast is
                                    // still updated after the switch.
                                    break;
                                }
                            }

                            // Without a bypass object three new entries are appended and numbered
                            // as in the Absolute case. No common arch slots are reused here,
                            // because the heights are computed from this call's start and end.
                            if (bypassMovePosition == null)
                            {   // 本番作業位置のアーチ
                                positionList.Add(new PositionData(0.0, 0.0, archStartTriggerPositionZ, 0.0, 4));
                                archStartTriggerPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                                positionList.Add(new PositionData(0.0, 0.0, archEndTriggerPositionZ, 0.0, 4));
                                archEndTriggerPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);

                                positionList.Add(new PositionData(0.0, 0.0, archTopPositionZ, 0.0, 4));
                                archTopPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                            }
                            else
                            {   // 退避移動位置のアーチ
                                // With a bypass object the chosen slot entries are overwritten in
                                // place and their indexes turned into program numbers, the same
                                // way as in the Absolute branch.
                                positionList[archStartTriggerPositionNumber.Value] = new PositionData(0.0, 0.0, archStartTriggerPositionZ, 0.0, 4);
                                archStartTriggerPositionNumber = m_project.PositionNumberTop + archStartTriggerPositionNumber;

                                positionList[archEndTriggerPositionNumber.Value] = new PositionData(0.0, 0.0, archEndTriggerPositionZ, 0.0, 4);
                                archEndTriggerPositionNumber = m_project.PositionNumberTop + archEndTriggerPositionNumber;

                                positionList[archTopPositionNumber.Value] = new PositionData(0.0, 0.0, archTopPositionZ, 0.0, 4);
                                archTopPositionNumber = m_project.PositionNumberTop + archTopPositionNumber;
                            }
                            if (archEndPositionNumber == null)
                            { //高さ方向共通アーチに記載されている目的位置の場合、共通アーチは、次の作業位置の移動方法に基づいてMOVLかMOVPで目的位置に移動している
                                positionList.Add(archEndPositionData);
                                archEndPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                            }
                            // 作業箇所 mxxxxに記載。
                            stepList.Add(StepData.MakeATRG(archStartTriggerPositionNumber.Value, archEndTriggerPositionNumber.Value, "Set arch triggers"));
                            stepList.Add(StepData.MakeARCH(archEndPositionNumber.Value, archTopPositionNumber.Value, "Arch motion"));
                            movingPathList.AddRange(this.m_selDataFuncScrewTightening.CreateArchMovingPath(startPosition.GetVector3(), endPosition.GetVector3(), archTopPositionZ));
                        }
                        break;
                    // CpMove and every other type move straight to the target with MOVL. No
                    // trigger or top entries are created, and any numbers resolved from the bypass
                    // object are ignored.
                    case ArchType.CpMove:
                    default:
                        if (archEndPositionNumber == null)
                        {
                            positionList.Add(archEndPositionData);
                            archEndPositionNumber = positionList.Count + (m_project.PositionNumberTop - 1);
                        }
                        stepList.Add(StepData.MakeMOVL(archEndPositionNumber.Value));
                        // The preview is a dashed straight line in the arch color and width rather
                        // than an arch curve.
                        movingPathList.AddRange(this.m_selDataFuncScrewTightening.CreateLineMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(archEndPositionData).GetVector3(), ActionList.ArchLineColor, ActionList.ArchLineWidth, LineStipplePattern.Dash));
                        break;
                }


                // positionLast takes a copy of the unadjusted target whichever branch ran,
                // including the simple-arch break, so the next motion starts from it.
                positionLast = archEndPositionData.GetCopy();
            }
            #endregion

            #region 作業箇所データ 全締め動作のメソッドの作成
            /// <summary>
            /// Records the tightening start and stop position numbers and loads the push distance
            /// and the floating check height, then calls the FullTightening subroutine. Afterwards
            /// positionLast is the tightening start position, not the stop height.
            /// </summary>
            private void CreateProgramPositionFullTightening(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ScrewTighteningSpecification.ConditionInfo conditionInfo, ActionBase actionBase)
            {
                // This number is taken before anything is appended, so it refers to the last entry
                // already in positionList. With 8 entries and PositionNumberTop 100 it is 107.
                stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.TighteningStartPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));

                PositionData nextPosition = actionBase.GetStartPosition();
                {
                    {
                        //ワーク高さ情報とねじ締め停止高さ補正量を元の位置情報を生成する。
                        PositionData workHeightThreadStopPosition = nextPosition;
                        // The stop height is the start Z plus EndRelativeZ, so start Z 50 and
                        // EndRelativeZ -12 give 38. EndRelativeZ must have a value, or .Value
                        // throws InvalidOperationException.
                        workHeightThreadStopPosition.Z += (double)conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ.Value;
                        {// ねじ締め動作位置
                            DriverDownUpInfo downUpInfo;
                            // Driver down/up settings come from the work point's own Z-motion
                            // settings when Individual is set, otherwise from the project-wide
                            // specification. In both cases the tightening rotation speed picks the
                            // set, and any speed other than High uses the low-speed set.
                            if (conditionInfo.ZMotion.Individual)
                            {   // 個別条件設定
                                if (conditionInfo.TighteningMotion.ScrewTightening.RotationSpeed == DriverRotationSpeed.High)
                                {   // 高速締め
                                    downUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewTighteningHighSpeed;
                                }
                                else
                                {   // 低速締め
                                    downUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewTighteningLowSpeed;
                                }
                            }
                            else
                            {   // システム条件
                                if (conditionInfo.TighteningMotion.ScrewTightening.RotationSpeed == DriverRotationSpeed.High)
                                {   // 高速締め
                                    downUpInfo = m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningHighSpeed;
                                }
                                else
                                {   // 低速締め
                                    downUpInfo = m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningLowSpeed;
                                }
                            }
                            // Velocity, acceleration and deceleration must all have values, and
                            // velocity is narrowed to ushort. The stop entry gets axis pattern 4,
                            // then is appended and numbered as TighteningEndPositionNumber.
                            workHeightThreadStopPosition.Vel = (ushort)downUpInfo.Velocity.Value;
                            workHeightThreadStopPosition.Acc = (double)downUpInfo.Acceleration.Value;
                            workHeightThreadStopPosition.Dcl = (double)downUpInfo.Deceleration.Value;
                            workHeightThreadStopPosition.AxisPattern = 4;
                            positionList.Add(workHeightThreadStopPosition);
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.TighteningEndPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                            if (downUpInfo.Method == DriverDownUpMethod.Push)
                            {   //「中心押当て」選択時
                                // After the append, index Count - 2 is the entry just before the
                                // stop position, the same one TighteningStartPositionNumber names,
                                // so the list needs at least two entries here. The push distance
                                // is the absolute Z gap between the two, for example |38 - 50| =
                                // 12.
                                PositionData checkPushStopPosition = positionList[positionList.Count - 2].GetCopy(); //安全速度に移動する位置
                                double actualPushAmount = Math.Abs(workHeightThreadStopPosition.Z - checkPushStopPosition.Z);
                                stepList.Add(StepData.MakeLET(null, false, null, Direct.Direct, specifiedNumber.LocalReal.ScrewTighteningPushDistance, Direct.Direct, actualPushAmount));
                                // A zero gap, tested with tolerance double.Epsilon, aborts
                                // generation with ErrorString0134. The LET step has already been
                                // added to stepList by then.
                                if (MathUtility.IsZero(actualPushAmount, double.Epsilon))
                                {
                                    throw new Exception(Resources.ErrorString0134);
                                }
                            }
                        }
                    }
                    {
                        {
                            double fixedZ;
                            // The floating check height is the start Z shifted by the permissible
                            // amount, or 0 when that is unset. The shift is downward when
                            // StartRelativeZ is not greater than EndRelativeZ, upward otherwise,
                            // so start Z 50 with permissible 0.5 gives 49.5 or 50.5.
                            if (conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ <= conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ)
                            {   // ワーク高さ値　＜ ねじ締め停止高さ補正量 ➔ ワーク高さ値　≦　異常検出高さを満たす可能性があるため
                                fixedZ = actionBase.GetStartPosition().Z - (conditionInfo.ErrorDetection.ScrewFloating.PermissibleAmount ?? 0.0);
                            }
                            else
                            {   // ワーク高さ値　＞ ねじ締め停止高さ補正量 ➔ ワーク高さ値　≧　異常検出高さを満たす可能性があるため
                                fixedZ = actionBase.GetStartPosition().Z + (conditionInfo.ErrorDetection.ScrewFloating.PermissibleAmount ?? 0.0);
                            }
                            stepList.Add(StepData.MakeLET(null, false, null, Direct.Direct, specifiedNumber.LocalReal.FloatingPermissibleZ, Direct.Direct, fixedZ));

                            // This EXSR follows every LET step the method emits, so in the
                            // generated program the variables are already set when the subroutine
                            // is called.
                            stepList.Add(StepData.MakeEXSR(specifiedNumber.Subroutine.FullTightening, "Full tightening"));

                            movingPathList.AddRange(CreateScrewTightenLoosenMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(nextPosition).GetVector3()));

                            {// ねじ締め完了後の位置
                                var postPosition = actionBase.GetStartPosition();
                                // A point marker at the start position is drawn for every
                                // tightening type except TightenThenReverse. positionLast is set
                                // to the start position in all cases, so the next move begins
                                // there and not at the stop height.
                                if (conditionInfo.TighteningMotion.Type != ScrewTighteningType.TightenThenReverse)
                                {   // 少し逆戻し以外
                                    movingPathList.Add(this.m_selDataFuncScrewTightening.CreatePoint(CoaxSoftLimit(postPosition).GetVector3(), true));
                                }
                                positionLast = postPosition.GetCopy();
                            }
                        }
                    }
                }
            }
            #endregion

            #region 作業箇所データ 軽締め動作のメソッドの作成
            /// <summary>
            /// Works like full tightening, with three differences: it sets no floating check
            /// height, always draws the end marker, and leaves positionLast at the descent target
            /// rather than at the start position.
            /// </summary>
            private void CreateProgramPositionLooseTightening(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ScrewTighteningSpecification.ConditionInfo conditionInfo, ActionBase actionBase)
            {
                // As in full tightening, this number refers to the last entry in positionList
                // before the descent target is appended.
                stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.TighteningStartPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));

                PositionData nextPosition = actionBase.GetStartPosition();
                {
                    {
                        {
                            //■軽締め下降目的位置を生成する。
                            nextPosition.Z += (double)conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ.Value;
                            {// ねじ締め動作位置
                                // The speed set is chosen the same way as for full tightening:
                                // individual or system settings first, then the tightening
                                // rotation speed.
                                DriverDownUpInfo driverDownUpInfo;
                                if (conditionInfo.ZMotion.Individual)
                                {   // 個別条件設定
                                    if (conditionInfo.TighteningMotion.ScrewTightening.RotationSpeed == DriverRotationSpeed.High)
                                    {   // 高速締め
                                        driverDownUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewTighteningHighSpeed;
                                    }
                                    else
                                    {   // 低速締め
                                        driverDownUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewTighteningLowSpeed;
                                    }
                                }
                                else
                                {   // システム条件
                                    if (conditionInfo.TighteningMotion.ScrewTightening.RotationSpeed == DriverRotationSpeed.High)
                                    {   // 高速締め
                                        driverDownUpInfo = m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningHighSpeed;
                                    }
                                    else
                                    {   // 低速締め
                                        driverDownUpInfo = m_project.ScrewTighteningSpecification.DriverDownUp.ScrewTighteningLowSpeed;
                                    }
                                }
                                nextPosition.Vel = (ushort)driverDownUpInfo.Velocity.Value;
                                nextPosition.Acc = (double)driverDownUpInfo.Acceleration.Value;
                                nextPosition.Dcl = (double)driverDownUpInfo.Deceleration.Value;
                                // The descent target itself is changed, appended and numbered as
                                // TighteningEndPositionNumber, and the same variable later becomes
                                // positionLast.
                                nextPosition.AxisPattern = 4;
                                positionList.Add(nextPosition);
                                stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.TighteningEndPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                                if (driverDownUpInfo.Method == DriverDownUpMethod.Push)
                                {   //「中心押当て」選択時
                                    // This is the same push check as in full tightening. The gap
                                    // between the target and the entry just before it must not be
                                    // zero, or ErrorString0134 is thrown.
                                    PositionData checkPushStopPosition = positionList[positionList.Count - 2].GetCopy(); //安全速度に移動する位置
                                    double actualPushAmount = Math.Abs(nextPosition.Z - checkPushStopPosition.Z);
                                    stepList.Add(StepData.MakeLET(null, false, null, Direct.Direct, specifiedNumber.LocalReal.ScrewTighteningPushDistance, Direct.Direct, actualPushAmount));
                                    if (MathUtility.IsZero(actualPushAmount, double.Epsilon))
                                    {
                                        throw new Exception(Resources.ErrorString0134);
                                    }
                                }
                            }
                        }
                        // No FloatingPermissibleZ value is loaded before the LooseTightening call,
                        // unlike full tightening.
                        stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.LooseTightening, "Loose tightening"));
                        movingPathList.AddRange(CreateScrewTightenLoosenMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(nextPosition).GetVector3()));

                        {// ねじ締め完了後の位置
                            var postPosition = actionBase.GetStartPosition();
                            // The marker is drawn at the start position while positionLast becomes
                            // the lowered target, so the next preview segment starts from the
                            // target height.
                            movingPathList.Add(this.m_selDataFuncScrewTightening.CreatePoint(CoaxSoftLimit(postPosition).GetVector3(), true));
                        }
                        positionLast = nextPosition.GetCopy();
                    }
                }
            }
            #endregion

            #region 作業箇所データ 緩め動作のメソッドの作成
            /// <summary>
            /// Moves from the start position by the loosen EndRelativeZ using the loosen speed
            /// sets. It records only UnscrewEndPositionNumber, with no start number, and leaves
            /// positionLast at that target.
            /// </summary>
            private void CreateProgramPositionUnscrew(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ScrewTighteningSpecification.ConditionInfo conditionInfo, ActionBase actionBase)
            {
                PositionData nextPosition = actionBase.GetStartPosition();
                {
                    {
                        {
                            //■緩め上昇目的位置を生成する。
                            nextPosition.Z += (double)conditionInfo.TighteningMotion.ScrewLoosen.EndRelativeZ.Value;
                            DriverDownUpInfo driverDownUpInfo;
                            if (conditionInfo.ZMotion.Individual)
                            {   // 個別条件設定
                                // The speed set comes from the ScrewLoosen high/low entries,
                                // chosen by the loosen rotation speed, from either individual or
                                // system settings.
                                if (conditionInfo.TighteningMotion.ScrewLoosen.RotationSpeed == DriverRotationSpeed.High)
                                {   // 高速締め
                                    driverDownUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewLoosenHighSpeed;
                                }
                                else
                                {   // 低速締め
                                    driverDownUpInfo = conditionInfo.ZMotion.DriverDownUp.ScrewLoosenLowSpeed;
                                }
                            }
                            else
                            {   // システム条件
                                if (conditionInfo.TighteningMotion.ScrewLoosen.RotationSpeed == DriverRotationSpeed.High)
                                {   // 高速締め
                                    driverDownUpInfo = m_project.ScrewTighteningSpecification.DriverDownUp.ScrewLoosenHighSpeed;
                                }
                                else
                                {   // 低速締め
                                    driverDownUpInfo = m_project.ScrewTighteningSpecification.DriverDownUp.ScrewLoosenLowSpeed;
                                }
                            }
                            nextPosition.Vel = (ushort)driverDownUpInfo.Velocity.Value;
                            nextPosition.Acc = (double)driverDownUpInfo.Acceleration.Value;
                            nextPosition.Dcl = (double)driverDownUpInfo.Deceleration.Value;
                            // Unlike the tightening methods, 4 is OR-ed into the existing axis
                            // pattern instead of replacing it, so any other bits already set on
                            // the start position stay in the pattern.
                            nextPosition.AxisPattern |= 4;
                            positionList.Add(nextPosition);
                            stepList.Add(StepData.MakeLET(specifiedNumber.LocalInt.UnscrewEndPositionNumber, positionList.Count + (m_project.PositionNumberTop - 1)));
                            if (driverDownUpInfo.Method == DriverDownUpMethod.Push)
                            {   //「中心押当て」選択時
                                PositionData checkPushStopPosition = positionList[positionList.Count - 2].GetCopy(); //安全速度に移動する位置
                                // The push gap first subtracts the tightening
                                // SimulationCorrectAmountEndRelativeZ from the previous entry's Z.
                                // A previous Z of 38, a correction of 2 and a target of 60 give
                                // |60 - 36| = 24. The list needs at least two entries, and a zero
                                // gap throws ErrorString0136.
                                double actualPushAmount = Math.Abs(nextPosition.Z - (checkPushStopPosition.Z - conditionInfo.TighteningMotion.ScrewTightening.SimulationCorrectAmountEndRelativeZ));
                                stepList.Add(StepData.MakeLET(null, false, null, Direct.Direct, specifiedNumber.LocalReal.ScrewLoosenPushDistance, Direct.Direct, actualPushAmount));
                                if (MathUtility.IsZero(actualPushAmount, double.Epsilon))
                                {
                                    throw new Exception(Resources.ErrorString0136);
                                }
                            }
                        }
                        // UnscrewEndPositionNumber, and ScrewLoosenPushDistance when Push is
                        // selected, are already set when the subroutine is called.
                        stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.Unscrew, "Unscrew"));

                        movingPathList.AddRange(CreateScrewTightenLoosenMovingPath(CoaxSoftLimit(positionLast).GetVector3(), CoaxSoftLimit(nextPosition).GetVector3()));

                        {// ねじ締め完了後の位置
                            var postPosition = actionBase.GetStartPosition();
                            movingPathList.Add(this.m_selDataFuncScrewTightening.CreatePoint(CoaxSoftLimit(postPosition).GetVector3(), true));
                        }
                        // positionLast becomes the loosen target, so start Z 50 plus EndRelativeZ
                        // 10 gives 60.
                        positionLast = nextPosition.GetCopy();
                    }
                }
            }
            #endregion

            #region 作業箇所データ ビット位置合わせのメソッドの作成
            /// <summary>
            /// Bit fitting only adds the BitFitting subroutine call. It adds no position entry or
            /// preview and leaves positionLast unchanged, so the next preview still starts from the
            /// previous position.
            /// </summary>
            private void CreateProgramPositionBitFitting(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, ScrewTighteningSpecification.ConditionInfo conditionInfo)
            {
                // ビット位置合わせ
                stepList.Add(StepData.MakeEXSR(this.specifiedNumber.Subroutine.BitFitting, "Bit fitting"));
            }
            #endregion
        }
    } }
}
