namespace BranoFen.Windows.SelGenerator
{
    /// <summary>
    /// Saved index of each project setting, with Version at 0. The values are implicit, so moving
    /// or inserting any member shifts every later index and changes how saved projects are read.
    /// The soft limits run in pairs, minus then plus, for X, Y, Z and R, and the four home axis
    /// patterns are numbered 1 to 4 in sequence. The last four members follow OutFunctionPosition,
    /// and new members belong after DispensingSpecification to keep older files readable.
    /// </summary>
    public enum SaveProjectHierarchy
    {
        /// <summary>
        /// バージョン
        /// </summary>
        Version = 0,
        /// <summary>
        /// プロジェクト名称
        /// </summary>
        Name,
        /// <summary>
        /// 作成中の動作
        /// </summary>
        ActionList,
        /// <summary>
        /// 座系指定
        /// </summary>
        CoordinateSystemXY,
        /// <summary>
        /// 軸構成
        /// </summary>
        AxisPattern,
        /// <summary>
        /// ソフトリミット X-
        /// </summary>
        SoftLimitMinusX,
        /// <summary>
        /// ソフトリミット X+
        /// </summary>
        SoftLimitPlusX,
        /// <summary>
        /// ソフトリミット Y-
        /// </summary>
        SoftLimitMinusY,
        /// <summary>
        /// ソフトリミット Y+
        /// </summary>
        SoftLimitPlusY,
        /// <summary>
        /// ソフトリミット Z-
        /// </summary>
        SoftLimitMinusZ,
        /// <summary>
        /// ソフトリミット Z+
        /// </summary>
        SoftLimitPlusZ,
        /// <summary>
        /// ソフトリミット R-
        /// </summary>
        SoftLimitMinusR,
        /// <summary>
        /// ソフトリミット R+
        /// </summary>
        SoftLimitPlusR,
        /// <summary>
        /// Z軸方向が上なのか下なのか
        /// </summary>
        ZaxisDirection,
        /// <summary>
        /// サイクル回数
        /// </summary>
        CycleCount,
        /// <summary>
        /// サイクルトリガ方式
        /// </summary>
        CycleTriggerType,
        /// <summary>
        /// サイクルトリガ入力ポート番号
        /// </summary>
        CycleTriggerPortNumber,
        /// <summary>
        /// ディスペンサ動作モード
        /// </summary>
        DispenserMode,
        /// <summary>
        /// 吐出指令出力ポート番号
        /// </summary>
        DispenseCommandPortNumber,
        /// <summary>
        /// 吐出応答入力ポート番号
        /// </summary>
        DispenseResponsePortNumber,
        /// <summary>
        /// CP速度
        /// </summary>
        CpVel,
        /// <summary>
        /// CP加速度
        /// </summary>
        CpAcc,
        /// <summary>
        /// CP減速度
        /// </summary>
        CpDcl,
        /// <summary>
        /// 点吐出時間
        /// </summary>
        PointDispenseTime,
        /// <summary>
        /// 点吐出後の待ち時間
        /// </summary>
        WaitTimeAfterPointDispense,
        /// <summary>
        /// 吐出移動に移る前の待ち時間
        /// </summary>
        WaitTimeBeforeDispenseMove,
        /// <summary>
        /// 線吐出後の待ち時間
        /// </summary>
        WaitTimeAfterLineDispense,
        /// <summary>
        /// 吐出後の待ち時間
        /// </summary>
        WaitTimeAfterDispense,
        /// <summary>
        /// 吐出戻り後の待ち時間
        /// </summary>
        WaitTimeAfterDispenseBack,
        /// <summary>
        /// 吐出戻りデータ
        /// </summary>
        DispenseBackData,
        /// <summary>
        /// 退避シーケンスデータ
        /// </summary>
        ArchData,
        /// <summary>
        /// 作業原点に戻る軸1
        /// </summary>
        HomeAxisPattern1,
        /// <summary>
        /// 作業原点に戻る軸2
        /// </summary>
        HomeAxisPattern2,
        /// <summary>
        /// 作業原点に戻る軸3
        /// </summary>
        HomeAxisPattern3,
        /// <summary>
        /// 作業原点に戻る軸4
        /// </summary>
        HomeAxisPattern4,
        /// <summary>
        /// プログラム上の移動先を記録するデータ保存場所の開始番号
        /// </summary>
        PositionNumberTop,
        /// <summary>
        /// サイクル開始用の最初のタグ番号
        /// </summary>
        CycleTopTagNumber,
        /// <summary>
        /// サイクルを回した回数を記録し自動でインクリメントする変数の番号
        /// </summary>
        CycleCountVariableNumber,
        /// <summary>
        /// 作業原点移動した後に遷移するサブルーチン番号
        /// </summary>
        WorkHomeSubroutineNumber,
        /// <summary>
        /// CPCアドバン専用
        /// </summary>
        ControllerType,
        /// <summary>
        /// CPCアドバン専用
        /// </summary>
        OutFunctionPosition,
        /// <summary>
        /// Implicit values continue after OutFunctionPosition.
        /// </summary>
        SolderingSpecification,
        ScrewTighteningSpecification,
        SimulationProperty,
        DispensingSpecification,


    }
}
