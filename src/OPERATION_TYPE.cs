namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Operation type
    /// </summary>
    public enum OPERATION_TYPE
    {
        /// <summary>
        /// Unit ready
        /// </summary>
        UNIT_READY = 0,
        
        /// <summary>
        /// Response of operation mode setting status 
        /// </summary>
        SETTING_OPERATION_MODE_STATUS = 1,

        /// <summary>
        /// Error flag
        /// </summary>
        ERROR_FLAG = 2,

        /// <summary>
        /// Hardware error flag
        /// </summary>
        ERROR_HARDWARE_FLAG = 3,

        /// <summary>
        /// Auto tuning flag CH 1
        /// </summary>
        SETTING_AUTO_TURNING_CH1 = 4,

        /// <summary>
        /// Auto tuning flag CH2
        /// </summary>
        SETTING_AUTO_TURNING_CH2 = 5,

        /// <summary>
        /// Auto tuning flag CH3
        /// </summary>
        SETTING_AUTO_TURNING_CH3 = 6,

        /// <summary>
        /// Auto tuning flagCH4
        /// </summary>
        SETTING_AUTO_TURNING_CH4 = 7,

        /// <summary>
        /// Set value backup completion flag
        /// </summary>
        SETTING_VALUE_BUCKUP_COMPLETION_FLAG = 8,

        /// <summary>
        /// Set value back up writing 
        /// </summary>
        SETTING_DEFAULT_WRITE_COMPLETION_FLAG = 9,

        /// <summary>
        /// Set value backup failure flag
        /// </summary>
        SETTING_VALUE_BUCKUP_FAIL_FLAG = 10,

        /// <summary>
        /// Response change setting status
        /// </summary>
        SETTING_CHANGE_COMPLETION_FLAG = 11,

        /// <summary>
        /// Alarm flag CH 1
        /// </summary>
        ALARM_FLAG_CH1 = 12,

        /// <summary>
        /// Alarm flag CH2
        /// </summary>
        ALARM_FLAG_CH2 = 13,

        /// <summary>
        /// Alarm flagCH3
        /// </summary>
        ALARM_FLAG_CH3 = 14,

        /// <summary>
        /// Alarm flagCH4
        /// </summary>
        ALARM_FLAG_CH4 = 15,

        /// <summary>
        /// Operation prohibited
        /// </summary>
        NO_USE_Y0 = 16,

        /// <summary>
        /// Operating mode switch command
        /// </summary>
        SETTING_OPERATION_MODE_COMMAND = 17,

        /// <summary>
        /// Automatic clear
        /// </summary>
        ERROR_RESET_COMMAND = 18,

        /// <summary>
        /// Operation prohibited
        /// </summary>
        NO_USE_Y3 = 19,

        /// <summary>
        /// Autotuning control CH1
        /// </summary>
        AUTO_TURNING_COMMAND_CH1 = 20,

        /// <summary>
        /// Autotuning controlCH2
        /// </summary>
        AUTO_TURNING_COMMAND_CH2 = 21,

        /// <summary>
        /// Autotuning controlCH3
        /// </summary>
        AUTO_TURNING_COMMAND_CH3 = 22,

        /// <summary>
        /// Automatic tuning controlCH4
        /// </summary>
        AUTO_TURNING_COMMAND_CH4 = 23,

        /// <summary>
        /// Set value backup instruction
        /// </summary>
        SETTING_VALUE_BUCKUP_COMMAND = 24,

        /// <summary>
        /// Default registration control
        /// </summary>
        DEFAULT_REGIST_COMMAND = 25,

        /// <summary>
        /// Operation prohibited
        /// </summary>
        NO_USE_YA = 26,

        /// <summary>
        /// Terminated control change instruction
        /// </summary>
        SETTING_CHANGE_COMMAND = 27,

        /// <summary>
        /// Operation prohibited
        /// </summary>
        NO_USE_YC = 28,

        /// <summary>
        /// Operation prohibited
        /// </summary>
        NO_USE_YD = 29,

        /// <summary>
        /// Operation prohibited
        /// </summary>
        NO_USE_YE = 30,

        /// <summary>
        /// Operation prohibited
        /// </summary>
        NO_USE_YF = 31,
    }
}
