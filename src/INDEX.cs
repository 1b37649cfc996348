namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// ABCディレクトリ－のタグ情報(index)インデックス
    /// </summary>
    public enum INDEX
    {
        /// <summary>
        /// 制御パラメータ
        /// </summary>
        ControlParam = 0,

        /// <summary>
        /// 制御PV
        /// </summary>
        CP_PV = 1,

        /// <summary>
        /// 制御SV
        /// </summary>
        CP_SV = 2,

        /// <summary>
        /// 制御SVモニタ
        /// </summary>
        CP_SVMonitor = 3,

        /// <summary>
        /// 制御P
        /// </summary>
        CP_P = 4,

        /// <summary>
        /// 制御Ph
        /// </summary>
        CP_Ph = 5,

        /// <summary>
        /// 制御Pc
        /// </summary>
        CP_Pc = 6,

        /// <summary>
        /// 制御I
        /// </summary>
        CP_I = 7,

        /// <summary>
        /// 制御D
        /// </summary>
        CP_D = 8,

        /// <summary>
        /// 制御MV
        /// </summary>
        CP_MV = 9,

        /// <summary>
        /// 制御MVh
        /// </summary>
        CP_MVh = 10,

        /// <summary>
        /// 制御MVc
        /// </summary>
        CP_MVc = 11,

        /// <summary>
        /// 制御AutoManuModeShift
        /// </summary>
        CP_AutoManuModeShift = 12,

        /// <summary>
        /// 制御ManualOutput
        /// </summary>
        CP_ManualOutput = 13,

        /// <summary>
        /// 制御AdjustSensitivity
        /// </summary>
        CP_AdjustSensitivity = 14,

        /// <summary>
        /// 制御CtrlOutputCycle
        /// </summary>
        CP_CtrlOutputCycle = 15,

        /// <summary>
        /// 制御HeatCtrlOutputCycle
        /// </summary>
        CP_HeatCtrlOutputCycle = 16,

        /// <summary>
        /// 制御CoolCtrlOutputCycle
        /// </summary>
        CP_CoolCtrlOutputCycle = 17,

        /// <summary>
        /// 制御ResponseParameter
        /// </summary>
        CP_ResponseParameter = 18,

        /// <summary>
        /// 制御TransOutputF
        /// </summary>
        CP_TransOutputF = 19,

        /// <summary>
        /// 制御HeatTransOutputF
        /// </summary>
        CP_HeatTransOutputF = 20,

        /// <summary>
        /// 制御CoolTransOutputF
        /// </summary>
        CP_CoolTransOutputF = 21,

        /// <summary>
        /// 入力信号
        /// </summary>
        InputSignal = 100,

        /// <summary>
        /// 入力ResponseParameter
        /// </summary>
        IS_SetOprModeStatus = 101,

        /// <summary>
        /// 入力ATSatus
        /// </summary>
        IS_ATSatus = 102,

        /// <summary>
        /// 入力BackUpCompletedF
        /// </summary>
        IS_BackUpCompletedF = 103,

        /// <summary>
        /// 入力WarningF
        /// </summary>
        IS_WarningF = 104,

        /// <summary>
        /// リミッタ
        /// </summary>
        Limiter = 200,

        /// <summary>
        /// リミッタUpperOutput
        /// </summary>
        L_UpperOutput = 201,

        /// <summary>
        /// リミッタLowerOutput
        /// </summary>
        L_LowerOutput = 202,

        /// <summary>
        /// リミッタOutputChgAmount
        /// </summary>
        L_OutputChgAmount = 203,

        /// <summary>
        /// リミッタUpperSetting
        /// </summary>
        L_UpperSetting = 204,

        /// <summary>
        /// リミッタLowerSetting
        /// </summary>
        L_LowerSetting = 205,

        /// <summary>
        /// リミッタSettingChgRate
        /// </summary>
        L_SettingChgRate = 206,

        /// <summary>
        /// アラーム
        /// </summary>
        AlarmSet = 300,

        /// <summary>
        /// アラーム設定Value1
        /// </summary>
        AS_Value1 = 301,

        /// <summary>
        /// アラーム設定Value2
        /// </summary>
        AS_Value2 = 302,

        /// <summary>
        /// アラーム設定Value3
        /// </summary>
        AS_Value3 = 303,

        /// <summary>
        /// アラーム設定Value4
        /// </summary>
        AS_Value4 = 304,

        /// <summary>
        /// アラーム設定DeadBand
        /// </summary>
        AS_DeadBand = 305,

        /// <summary>
        /// アラーム設定DelayNumber
        /// </summary>
        AS_DelayNumber = 306,

        /// <summary>
        /// ループディスコネクト
        /// </summary>
        LoopDisconnect = 400,

        /// <summary>
        /// ループディスコネクトJudgmentTime
        /// </summary>
        LD_JudgmentTime = 401,

        /// <summary>
        /// ループディスコネクトDeadBandSetting
        /// </summary>
        LD_DeadBandSetting = 402,

        /// <summary>
        /// ライズ温度
        /// </summary>
        RisedTemperature = 500,

        /// <summary>
        /// ライズ温度Range設定
        /// </summary>
        RT_RangeSetting = 501,

        /// <summary>
        /// ライズ温度Soak時間設定
        /// </summary>
        RT_SoakTimeSetting = 502,

        /// <summary>
        /// ライズ温度JudgmentF
        /// </summary>
        RT_JudgmentF = 503,

        /// <summary>
        /// 同時ライズ温度
        /// </summary>
        SimultaneousTemperatureRise = 600,

        /// <summary>
        /// オートチューニング
        /// </summary>
        AutoTuning = 700,

        /// <summary>
        /// オートチューニングBias設定
        /// </summary>
        AT_BiasSetting = 701,

        /// <summary>
        /// 外乱制御
        /// </summary>
        DisturbanceControl = 800,

        /// <summary>
        /// オーバシュート制御
        /// </summary>
        OvershootControl = 900,

        /// <summary>
        /// コントロールオーダ
        /// </summary>
        ControlOrder = 1000,

        /// <summary>
        /// コントロールオーダSetOprModeCommand
        /// </summary>
        CO_SetOprModeCommand = 1001,

        /// <summary>
        /// コントロールオーダSetOprModeStatus
        /// </summary>
        CO_SetOprModeStatus = 1002,

        /// <summary>
        /// コントロールオーダATCommand
        /// </summary>
        CO_ATCommand = 1003,

        /// <summary>
        /// コントロールオーダATStatus
        /// </summary>
        CO_ATStatus = 1004,

        /// <summary>
        /// コントロールオーダSetValBackUpCommand
        /// </summary>
        CO_SetValBackUpCommand = 1005,

        /// <summary>
        /// コントロールオーダSetValBackUpCompletedF
        /// </summary>
        CO_SetValBackUpCompletedF = 1006,

        /// <summary>
        /// コントロールオーダWCompletDefaultSet
        /// </summary>
        CO_WCompletDefaultSet = 1007,

        /// <summary>
        /// コントロールオーダAutoManuModeShift
        /// </summary>
        CO_AutoManuModeShift = 1008
    }
}
