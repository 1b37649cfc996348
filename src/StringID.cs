using System;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// 
    /// This class defines ID of StringObj.
    /// </summary>
    class StringID
    {
        /// <summary>
        /// [IDS_TEMPTURNING_FORM_TITLE]Temperature turning setting tool 
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_FORM_TITLE = (GXW3StringID)2000000;

        /// <summary>
        /// [IDS_TEMPTURNING_TARGETUNIT]Target unit
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TARGETUNIT = (GXW3StringID)2000001;

        /// <summary>
        /// [IDS_TEMPTURNING_PROT_STATUS]Protocol status
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROT_STATUS = (GXW3StringID)2000002;

        /// <summary>
        /// [IDS_TEMPTURNING_MONITOR_MONITORING]Monitoring
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONITOR_MONITORING = (GXW3StringID)2000003;

        /// <summary>
        /// [IDS_TEMPTURNING_MONITOR_STOPPING]Stopping
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONITOR_STOPPING = (GXW3StringID)2000004;

        /// <summary>
        /// [IDS_TEMPTURNING_PROT_START]Start monitoring
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROT_START = (GXW3StringID)2000005;

        /// <summary>
        /// [IDS_TEMPTURNING_PROT_STOP]Stop monitoring
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROT_STOP = (GXW3StringID)2000006;

        /// <summary>
        /// [IDS_TEMPTURNING_ERROR_ERRORCODE]Error code
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERROR_ERRORCODE = (GXW3StringID)2000007;

        /// <summary>
        /// [IDS_TEMPTURNING_ERROR_DETAILDISP]Detail information
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERROR_DETAILDISP = (GXW3StringID)2000008;

        /// <summary>
        /// [IDS_TEMPTURNING_ERROR_CLEAR]Clear error
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERROR_CLEAR = (GXW3StringID)2000009;

        /// <summary>
        /// [IDS_TEMPTURNING_ALARM_ALARMCODE]Alarm code
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ALARM_ALARMCODE = (GXW3StringID)2000010;

        /// <summary>
        /// [IDS_TEMPTURNING_DATETIME]Date time
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_DATETIME = (GXW3StringID)2000011;

        /// <summary>
        /// [IDS_TEMPTURNING_BUFFERMEMORY]Buffer memory
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_BUFFERMEMORY = (GXW3StringID)2000012;

        /// <summary>
        /// [IDS_TEMPTURNING_IO_SIGNAL]I/O signal
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_IO_SIGNAL = (GXW3StringID)2000013;

        /// <summary>
        /// [IDS_TEMPTURNING_MONPARAM_ITEM]Item
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_ITEM = (GXW3StringID)2000014;

        /// <summary>
        /// [IDS_TEMPTURNING_MONPARAM_CHCT]Monitoring channel count
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_CHCT = (GXW3StringID)2000015;

        /// <summary>
        /// [IDS_TEMPTURNING_MONPARAM_COLOR]Color
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_COLOR = (GXW3StringID)2000016;

        /// <summary>
        /// [IDS_TEMPTURNING_MONPARAM_VALUE]Value
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_VALUE = (GXW3StringID)2000017;

        /// <summary>
        /// [IDS_TEMPTURNING_MONPARAM_CH]Ch
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MONPARAM_CH = (GXW3StringID)2000018;

		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_FILE]File
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_FILE = (GXW3StringID)2000019;

		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_FILE_OPEN]Open trace data file
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_FILE_OPEN = (GXW3StringID)2000020;

		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_FILE_SAVE]Save trace data
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_FILE_SAVE = (GXW3StringID)2000021;

		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_FILE_CLOSE]Close
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_FILE_CLOSE = (GXW3StringID)2000022;

		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_SETTING]Setting
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_SETTING = (GXW3StringID)2000023;

		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_SETTING_MONSETTING]Setting of tracing
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_SETTING_MONSETTING = (GXW3StringID)2000024;


		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_SETTING_MONREGIST]Registration of tracing
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_SETTING_MONREGIST = (GXW3StringID)2000025;


		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_OPERATION]Operation
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_OPERATION = (GXW3StringID)2000026;

		  /// <summary>
		  /// [IDS_TEMPTURNING_PROT_NOW]Monitoring...
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_PROT_NOW = (GXW3StringID)2000027;

		  /// <summary>
		  /// [IDS_TEMPTURNING_PROT_STOPPING]Stopping...
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_PROT_STOPPING = (GXW3StringID)2000028;

		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_OPTION]Option
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_OPTION = (GXW3StringID)2000029;


		  /// <summary>
		  /// [IDS_TEMPTURNING_MENU_SENSOR]Sensor
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_MENU_SENSOR = (GXW3StringID)2000030;

		  /// <summary>
		  /// [IDS_TEMPTURNING_OK]OK
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_OK = (GXW3StringID)2000031;

		  /// <summary>
		  /// [IDS_TEMPTURNING_CANCEL]Cancel
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_CANCEL = (GXW3StringID)2000032;

		  /// <summary>
		  /// [IDS_TEMPTURNING_ERROR_NONERROR]None error
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_ERROR_NONERROR = (GXW3StringID)2000033;

		  /// <summary>
		  /// [IDS_TEMPTURNING_ALARM_SETTING]Setting
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_ALARM_SETTING = (GXW3StringID)2000034;

		  /// <summary>
		  /// [IDS_TEMPTURNING_ERR_COMOPEN]Communication setting file could't open
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_ERR_COMOPEN = (GXW3StringID)2000035;

		  /// <summary>
		  /// [IDS_TEMPTURNING_UNIT_CHANGE_ERROR]Read file is different unit model. The file must be the "%1" model.
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_UNIT_CHANGE_ERROR = (GXW3StringID)2000036;

        /// <summary>
        /// [IDS_TEMPTURNING_TRACE_CLEAR]Clear tracing
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRACE_CLEAR = (GXW3StringID)2000037;

        /// <summary>
        /// [IDS_TEMPTURNING_CSV_READ_MESSAGE]The read file is not CSV fomat.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CSV_READ_MESSAGE = (GXW3StringID)2000038;

            /// <summary>
            /// [IDS_TEMPTURNING_TEMP_ENG_UNIT_C]C
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_ENG_UNIT_C = (GXW3StringID)2000039;

            /// <summary>
            /// [IDS_TEMPTURNING_TEMP_ENG_UNIT_F]F
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_ENG_UNIT_F = (GXW3StringID)2000040;


		  /// <summary>
		  /// [IDS_TEMPTURNING_FILE_OPEN]File Open
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_FILE_OPEN = (GXW3StringID)2000041;

		  /// <summary>
		  /// [IDS_TEMPTURNING_FILE_SAVE]File Save
		  /// </summary>
		  public const GXW3StringID IDS_TEMPTURNING_FILE_SAVE = (GXW3StringID)2000042;

            /// <summary>
            /// [IDS_TEMPTURNING_TEMP_ENG_UNIT_TIMES]Times 
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_ENG_UNIT_TIMES = (GXW3StringID)2000043;

            /// <summary>
            /// [IDS_TEMPTURNING_TEMP_GUIDANCE]Temperature measured value of this model is sampled.
            /// The unit is C.(Minimum display resolution is 0.1C.)
            /// The target value is converted to specification range set here.
            /// The specification range can be modified between -200 and 850c. 
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TEMP_GUIDANCE = (GXW3StringID)2000044;
            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_ON_OFF]ON
            /// OFF
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_ON_OFF = (GXW3StringID)2001000;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_SLOW]Low speed
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_SLOW = (GXW3StringID)2001001;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_NORMAL]Middle speed
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_NORMAL = (GXW3StringID)2001002;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_2_FAST]High speed
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_2_FAST = (GXW3StringID)2001003;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_OFF]OFF
            /// Close
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_OFF = (GXW3StringID)2001004;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_ON]ON
            /// Open
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_ON = (GXW3StringID)2001005;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_NORMAL_MODE]Normal mode
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_NORMAL_MODE = (GXW3StringID)2001006;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_HIGH_RESPONSE_MODE]High response mode
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_HIGH_RESPONSE_MODE = (GXW3StringID)2001007;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0]0:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0 = (GXW3StringID)2001008;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1]1:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1 = (GXW3StringID)2001009;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_2]2:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_2 = (GXW3StringID)2001010;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_3]3:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_3 = (GXW3StringID)2001011;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_4]4:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_4 = (GXW3StringID)2001012;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_SETTING]Regist
            /// Setting
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_SETTING = (GXW3StringID)2001013;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_MOVE]Move
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_MOVE = (GXW3StringID)2001014;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_STOP]Turing Stop
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_STOP = (GXW3StringID)2001015;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_FINISH]Turing finished
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_FINISH = (GXW3StringID)2001016;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_TURNING_NOW]Turing now
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_TURNING_NOW = (GXW3StringID)2001017;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_FEEDFORWARD_STOP]Feedforward Stop
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_FEEDFORWARD_STOP = (GXW3StringID)2001018;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_FEEDFORWARD_START]Feedforward Start
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_FEEDFORWARD_START = (GXW3StringID)2001019;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_AUTOMAN_AUTO]Auto
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_AUTOMAN_AUTO = (GXW3StringID)2001020;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_AUTOMAN_MAN]Manual
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_AUTOMAN_MAN = (GXW3StringID)2001021;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_SETTING_COMMAND]Regist
            /// Setting
            /// Command
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_SETTING_COMMAND = (GXW3StringID)2001022;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_MOVE_COMMAND]Move
            /// Command
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_MOVE_COMMAND = (GXW3StringID)2001023;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_5]5:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_5 = (GXW3StringID)2001024;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_6]6:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_6 = (GXW3StringID)2001025;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_7]7:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_7 = (GXW3StringID)2001026;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_8]8:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_8 = (GXW3StringID)2001027;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_9]9:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_9 = (GXW3StringID)2001028;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_10]10:
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_10 = (GXW3StringID)2001029;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_ENABLE_FALSE]Disabled
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_ENABLE_FALSE = (GXW3StringID)2001030;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_ENABLE_TRUE]Enabled
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_ENABLE_TRUE = (GXW3StringID)2001031;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_0_NOT_AUTO]Not tuned
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_0_NOT_AUTO = (GXW3StringID)2001032;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COMBO_1_AUTO_SETTING]Automatical adjust
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COMBO_1_AUTO_SETTING = (GXW3StringID)2001033;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COL_HEADER_NAME]Name
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COL_HEADER_NAME = (GXW3StringID)2001034;


            /// <summary>
            /// [IDS_TEMPTURNING_COMMON_COL_HEADER_VALUE]Value
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMMON_COL_HEADER_VALUE = (GXW3StringID)2001035;

            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_PARENT]Parameter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_PARENT = (GXW3StringID)2002000;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TEMP_MEASURE]Temperature measured value
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_MEASURE = (GXW3StringID)2002001;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TARGET_VALUE]Target value
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TARGET_VALUE = (GXW3StringID)2002002;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TARGET_VALUE_MONITOR]Target value monitoring
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TARGET_VALUE_MONITOR = (GXW3StringID)2002003;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_INTEGRATION_TIME]Integration time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_INTEGRATION_TIME = (GXW3StringID)2002004;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_DERIVATIVE_TIME]Derivative time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_DERIVATIVE_TIME = (GXW3StringID)2002005;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ADJUST_SENSITIVITY]Manual reset
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ADJUST_SENSITIVITY = (GXW3StringID)2002006;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TEMP_COMP_FLG]Temperature compensation
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_COMP_FLG = (GXW3StringID)2002007;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_UPPER_LIMITER]Upper limiter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_UPPER_LIMITER = (GXW3StringID)2002008;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_LOWER_LIMITER]Minimum limiter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_LOWER_LIMITER = (GXW3StringID)2002009;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_SET_LIMITER_RISE]Set change limiter (Rise)
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_SET_LIMITER_RISE = (GXW3StringID)2002010;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_SET_LIMITER_DOWN]Set change limiter (Down)
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_SET_LIMITER_DOWN = (GXW3StringID)2002011;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ALARM_SETVAL1]Alarm setting value 1
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL1 = (GXW3StringID)2002012;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ALARM_SETVAL2]Alarm setting value 2
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL2 = (GXW3StringID)2002013;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ALARM_SETVAL3]Alarm setting value 3
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL3 = (GXW3StringID)2002014;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ALARM_SETVAL4]Alarm setting value 4
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_SETVAL4 = (GXW3StringID)2002015;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ALARM_DEAD_ZONE]Alarm Deadzone
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_DEAD_ZONE = (GXW3StringID)2002016;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ALARM_DELAY_TIMES]Alarm delay value
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ALARM_DELAY_TIMES = (GXW3StringID)2002017;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TEMP_RISE_RANGE]Temperature rising range
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_RISE_RANGE = (GXW3StringID)2002018;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TEMP_RISE_SOAK]Temperature rising SOAK time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_RISE_SOAK = (GXW3StringID)2002019;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TEMP_RISE_FLAG]Warm-up function
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TEMP_RISE_FLAG = (GXW3StringID)2002020;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_AT_BIAS]Turning bias
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_BIAS = (GXW3StringID)2002021;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_AT_MODE]Turning characteristic
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_MODE = (GXW3StringID)2002022;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_AT_ERROR_TIME]Turning error time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_ERROR_TIME = (GXW3StringID)2002023;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_AT_PID_BACKUP]PID backup
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_PID_BACKUP = (GXW3StringID)2002024;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_OVER_SHOOT_STRENGTH]Over shoot strength
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_OVER_SHOOT_STRENGTH = (GXW3StringID)2002025;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_PROPORTIONALBAND]Proportional band
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_PROPORTIONALBAND = (GXW3StringID)2002026;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_OPERATION_AMOUNT]Operation amount
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_OPERATION_AMOUNT = (GXW3StringID)2002027;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_MAN_OUTPUT]Manual output
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_MAN_OUTPUT = (GXW3StringID)2002028;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_MANUAL_RESEET]Manual reset
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_MANUAL_RESEET = (GXW3StringID)2002029;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_CYCLE]Control cycle
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_CYCLE = (GXW3StringID)2002030;


            /// <summary>
            /// [IDS_TEMPTURNING_MAN_MODE_FLG]Output mode
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_MAN_MODE_FLG = (GXW3StringID)2002031;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_PARAM]Control parameter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_PARAM = (GXW3StringID)2002032;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_CONTROL_PARAM]Control parameter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_CONTROL_PARAM = (GXW3StringID)2002033;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_INPUT_SIGNAL]Input signal
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_INPUT_SIGNAL = (GXW3StringID)2002034;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_LIMITER]Limiter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_LIMITER = (GXW3StringID)2002035;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_ALARM]Alarm
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_ALARM = (GXW3StringID)2002036;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_ROOP_DIRECT]Control direct
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_ROOP_DIRECT = (GXW3StringID)2002037;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_RISE_TEMP]Temperature rising
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_RISE_TEMP = (GXW3StringID)2002038;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_RISE_TEMP_SAME]Simultaneous rising
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_RISE_TEMP_SAME = (GXW3StringID)2002039;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_AUTO_TURNING]Auto turning
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_AUTO_TURNING = (GXW3StringID)2002040;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_DISTURB_SUPPRESSION]Noise elimination
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_DISTURB_SUPPRESSION = (GXW3StringID)2002041;


            /// <summary>
            /// [IDS_TEMPTURNING_CATEGORY_OVER_SHOOT]Over shoot
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CATEGORY_OVER_SHOOT = (GXW3StringID)2002042;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_OUTPUT_FLG]Transistor output control flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OUTPUT_FLG = (GXW3StringID)2002043;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_OUTPUT_DELAY]Transistor output delay time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OUTPUT_DELAY = (GXW3StringID)2002044;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_UPPER_OUTPUT_LIMITER]Upper output limiter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_UPPER_OUTPUT_LIMITER = (GXW3StringID)2002045;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_LOWER_OUTPUT_LIMITER]Lower output limiter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_LOWER_OUTPUT_LIMITER = (GXW3StringID)2002046;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_OUT_CHANGE_LIMITER]Output change limiter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_OUT_CHANGE_LIMITER = (GXW3StringID)2002047;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_TIME]Control discontinuity time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_TIME = (GXW3StringID)2002048;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_DEAD_BAND]Control discontinuity dead band
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_DEAD_BAND = (GXW3StringID)2002049;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_SIMULTANEOUS_RISE]simultaneous rising
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_SIMULTANEOUS_RISE = (GXW3StringID)2002050;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_AT_ROOP_DICONECT]Turning control discontinuity
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_AT_ROOP_DICONECT = (GXW3StringID)2002051;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_FEED_FORWARD]Feedforward
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD = (GXW3StringID)2002052;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING]Turning for feedfoward
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING = (GXW3StringID)2002053;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_FEED_FORWARD_CHANGE_FLG]Turning control flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_CHANGE_FLG = (GXW3StringID)2002054;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING_STATE]Control state of Turning
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING_STATE = (GXW3StringID)2002055;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING_ERR_FLG]Control state of Turning is fail
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_TURNING_ERR_FLG = (GXW3StringID)2002056;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_NOISE_JUDGE_POSITION]Noise judgment distance
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_NOISE_JUDGE_POSITION = (GXW3StringID)2002057;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_TARGET_VAL_RETURNTURN]Turning result of target value
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_TARGET_VAL_RETURNTURN = (GXW3StringID)2002058;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_FEED_FORWARD_READY_FLG]Feedforward ready flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_READY_FLG = (GXW3StringID)2002059;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_FEED_FORWARD_FORCE_READY_FLG]Feedforward ready force flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_FEED_FORWARD_FORCE_READY_FLG = (GXW3StringID)2002060;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_FLG]Transistor heat output flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_FLG = (GXW3StringID)2002061;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_DELAY]Transistor heat output delay time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_HEAT_OUTPUT_DELAY = (GXW3StringID)2002062;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_FLG]Transistor cool output flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_FLG = (GXW3StringID)2002063;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_DELAY]Transistor cool output delay time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_COOL_OUTPUT_DELAY = (GXW3StringID)2002064;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_HEAT_PROPORTIONALBAND]Proportional heat band
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_HEAT_PROPORTIONALBAND = (GXW3StringID)2002065;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_COOL_PROPORTIONALBAND]Proportional cool band
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_COOL_PROPORTIONALBAND = (GXW3StringID)2002066;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_HEAT_OPERATION_AMOUNT]Operation amount for heat
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_HEAT_OPERATION_AMOUNT = (GXW3StringID)2002067;


            /// <summary>
            /// [IDS_TEMPTURNING_PARAM_COOL_OPERATION_AMOUNT]Operation amount for cool
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PARAM_COOL_OPERATION_AMOUNT = (GXW3StringID)2002068;


            /// <summary>
            /// [IDS_TEMPTURNING_HEAT_CONTROL_CYCLE]Control cycle for heat
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_HEAT_CONTROL_CYCLE = (GXW3StringID)2002069;


            /// <summary>
            /// [IDS_TEMPTURNING_COOL_CONTROL_CYCLE]Control cycle for cool
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COOL_CONTROL_CYCLE = (GXW3StringID)2002070;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_FLG]Transistor open output flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_FLG = (GXW3StringID)2002071;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_DELAY]Transistor open output delay time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_OPEN_OUTPUT_DELAY = (GXW3StringID)2002072;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_FLG]Transistor close output flag
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_FLG = (GXW3StringID)2002073;


            /// <summary>
            /// [IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_DELAY]Transistor close output delay time
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TRANSISTOR_CLOSE_OUTPUT_DELAY = (GXW3StringID)2002074;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER]Control instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER = (GXW3StringID)2003000;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_MOVE_MODE]Output mode change instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_MOVE_MODE = (GXW3StringID)2003001;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_AUTO_TURNING]Turning instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_AUTO_TURNING = (GXW3StringID)2003002;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_PID_CONTROL]PID control instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_PID_CONTROL = (GXW3StringID)2003003;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_SET_BACKUP]Setting of backup instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_SET_BACKUP = (GXW3StringID)2003004;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_DEFAULTSETREGIST]Registration of standard setting instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_DEFAULTSETREGIST = (GXW3StringID)2003005;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_FEED_FORWARD]Feedfoward instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_FEED_FORWARD = (GXW3StringID)2003006;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_AUTO_MAN]Output mode change instruction
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_AUTO_MAN = (GXW3StringID)2003007;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_AT_STATUS]
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_AT_STATUS = (GXW3StringID)2003008;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_ORDER_ALARM_FLAG]
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_ORDER_ALARM_FLAG = (GXW3StringID)2003009;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_MOVE_MODE]Output mode change status
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_MOVE_MODE = (GXW3StringID)2003010;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_AUTO_TURNING]Under turning
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_AUTO_TURNING = (GXW3StringID)2003011;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_SET_BACKUP]Backup setting completion
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_SET_BACKUP = (GXW3StringID)2003012;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_DEFAULTSETREGIST]Standard setting completion
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_DEFAULTSETREGIST = (GXW3StringID)2003013;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_FEED_FORWARD]Feedfoward status
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_FEED_FORWARD = (GXW3StringID)2003014;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_AUTO_MAN]Under output mode change
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_AUTO_MAN = (GXW3StringID)2003015;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_MVIS_ULIMIT]Manual output upper limitter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_MVIS_ULIMIT = (GXW3StringID)2003016;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_MVIS_LLIMIT]Manual output minimum limitter
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_MVIS_LLIMIT = (GXW3StringID)2003017;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_EI_ULIMIT]Upper limitter special request end
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_EI_ULIMIT = (GXW3StringID)2003019;


            /// <summary>
            /// [IDS_TEMPTURNING_CONTROL_STATUS_RI_LLIMIT]Minimum limitter special request end
            /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CONTROL_STATUS_RI_LLIMIT = (GXW3StringID)2003020;

        /// <summary>
        /// [IDS_ERRDISP_FORM_TITLE]Error/Alarm information details
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_FORM_TITLE = (GXW3StringID)2010000;

        /// <summary>
        /// [IDS_ERRDISP_ERROR]Error
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_ERROR = (GXW3StringID)2010001;

        /// <summary>
        /// [IDS_ERRDISP_CODE]Code
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_CODE = (GXW3StringID)2010002;

        /// <summary>
        /// [IDS_ERRDISP_CONTENTS]Contents
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_CONTENTS = (GXW3StringID)2010003;

        /// <summary>
        /// [IDS_ERRDISP_DESCRIPTION]Description
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_DESCRIPTION = (GXW3StringID)2010004;

        /// <summary>
        /// [IDS_ERRDISP_ALARM]Alarm
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_ALARM = (GXW3StringID)2010005;

        /// <summary>
        /// [IDS_ERRDISP_CLOSE]Caution
        /// </summary>
        public const GXW3StringID IDS_ERRDISP_CLOSE = (GXW3StringID)2010006;

        /// <summary>
        /// [IDS_MONDLGSETTING_FORM_TITLE]Setting monitor
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_FORM_TITLE = (GXW3StringID)2020000;

        /// <summary>
        /// [IDS_MONDLGSETTING_VERTICAL_AXIS_SETTING]Verticle axis setting
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_VERTICAL_AXIS_SETTING = (GXW3StringID)2020001;

        /// <summary>
        /// [IDS_MONDLGSETTING_CROSS_AXIS_SETTING]Cross axis setting
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_CROSS_AXIS_SETTING = (GXW3StringID)2020002;

        /// <summary>
        /// [IDS_MONDLGSETTING_SCALE_INTERVAL]Scale interval
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_SCALE_INTERVAL = (GXW3StringID)2020003;

        /// <summary>
        /// [IDS_MONDLGSETTING_LOGGING_SETTING]Tracing setting
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_LOGGING_SETTING = (GXW3StringID)2020004;

        /// <summary>
        /// [IDS_MONDLGSETTING_LOGGING_INTERVAL]Tracing interval
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_LOGGING_INTERVAL = (GXW3StringID)2020005;

        /// <summary>
        /// [IDS_MONDLGSETTING_SECOND]Second
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_SECOND = (GXW3StringID)2020006;

        /// <summary>
        /// [IDS_MONDLGSETTING_INPUT_ERR_VARTICAL]A value in Verticle axis setting or Cross axis setting is incorrect. Please input again.
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_VARTICAL = (GXW3StringID)2020007;

        /// <summary>
        /// [IDS_MONDLGSETTING_INPUT_ERR_TIME_AXIS]Value in cross axis setting is incorrect. Please input again.
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_TIME_AXIS = (GXW3StringID)2020008;

        /// <summary>
        /// [IDS_MONDLGSETTING_INPUT_ERR_LOGGING]A value in Tracing setting is incorrect. Please input again.
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_LOGGING = (GXW3StringID)2020009;

        /// <summary>
        /// [IDS_MONDLGSETTING_INPUT_ERR_UPPER_LOWER]Upper limit setting value is smaller than lower limit setting value. Please input again.
        /// </summary>
        public const GXW3StringID IDS_MONDLGSETTING_INPUT_ERR_UPPER_LOWER = (GXW3StringID)2020010;

        /// <summary>
        /// [IDS_MONREGIST_FORM_TITLE]Registration of monitoring
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_FORM_TITLE = (GXW3StringID)2030000;

        /// <summary>
        /// [IDS_MONREGIST_PARAM]Setting item
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM = (GXW3StringID)2030001;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_CH]Channel
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_CH = (GXW3StringID)2030002;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_CT]CT
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_CT = (GXW3StringID)2030003;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_ADD]Add
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_ADD = (GXW3StringID)2030004;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_DISP]Display
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_DISP = (GXW3StringID)2030005;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_CHECK]Check
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_CHECK = (GXW3StringID)2030006;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_R]R
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_R = (GXW3StringID)2030007;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_W]W
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_W = (GXW3StringID)2030008;

        /// <summary>
        /// [IDS_MONREGIST_PARAM_RW]RW
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_PARAM_RW = (GXW3StringID)2030009;

        /// <summary>
        /// [IDS_MONREGIST_MESSAGE_ADD_ERR]Registration except CT can't select.
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_MESSAGE_ADD_ERR = (GXW3StringID)2030010;

        /// <summary>
        /// [IDS_MONREGIST_INPUT_VAL_ERR]Input value is not matched item range. Please input matched item range.
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_INPUT_VAL_ERR = (GXW3StringID)2030011;

        /// <summary>
        /// [IDS_MONREGIST_CH_COMMON]Co
        /// </summary>
        public const GXW3StringID IDS_MONREGIST_CH_COMMON = (GXW3StringID)2030012;

		  /// <summary>
		  /// [IDS_CSV_HEADER_BASIC]This file is a tracing data file with a CSV file format.
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_HEADER_BASIC = (GXW3StringID)2040001;

		  /// <summary>
		  /// [IDS_CSV_HEADER_APPEND1]It intends to use it by the engineering software.
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_HEADER_APPEND1 = (GXW3StringID)2040002;

		  /// <summary>
		  /// [IDS_CSV_HEADER_APPEND2]I do not need to be alter the attached file. Maximum "Trace Item Count (Channel Count)" is 64, maximum data is 90000 and one-time data is 90000 x 64 = maximum 5.76 million data. 
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_HEADER_APPEND2 = (GXW3StringID)2040003;

		  /// <summary>
		  /// [IDS_CSV_HEADER_TRACE]Do not change the following line.
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_HEADER_TRACE = (GXW3StringID)2040004;

		  /// <summary>
		  /// [IDS_CSV_TITLE_UNITNAME]Unit model name
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_UNITNAME = (GXW3StringID)2040005;

		  /// <summary>
		  /// [IDS_CSV_TITLE_MONITOR]Target unit for tracing data
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_MONITOR = (GXW3StringID)2040006;

		  /// <summary>
		  /// [IDS_CSV_TITLE_COLOR]Color of the trace item  
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_COLOR = (GXW3StringID)2040007;

		  /// <summary>
		  /// [IDS_CSV_TITLE_VISIBLE]Illuminated of the trace item
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_VISIBLE = (GXW3StringID)2040008;

		  /// <summary>
		  /// [IDS_CSV_TITLE_DATETIME]Data fetch time
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_DATETIME = (GXW3StringID)2040009;

		  /// <summary>
		  /// [IDS_CSV_TITLE_CH]Ch Number of the channel being monitored
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_CH = (GXW3StringID)2040010;

		  /// <summary>
		  /// [IDS_CSV_TITLE_INPUT_RANGE]Input range specification
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_INPUT_RANGE = (GXW3StringID)2040011;

		  /// <summary>
		  /// [IDS_CSV_TITLE_CONTROL_MODE]Control direct mode
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_CONTROL_MODE = (GXW3StringID)2040012;

		  /// <summary>
		  /// [IDS_CSV_TITLE_CONTROL_CYCLE]Control cycle specification
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_CONTROL_CYCLE = (GXW3StringID)2040013;

		  /// <summary>
		  /// [IDS_CSV_TITLE_INTERVAL_MODE]Elimination of noise setting status
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_INTERVAL_MODE = (GXW3StringID)2040014;

		  /// <summary>
		  /// [IDS_CSV_TITLE_ALARM_MODE]Alarm mode specification
		  /// </summary> 
		  public const GXW3StringID IDS_CSV_TITLE_ALARM_MODE = (GXW3StringID)2040015;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_UNITMISSMATCH]There is no supported unit.
        /// Please confirm the created project.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_UNITMISSMATCH = (GXW3StringID)3000000;

        /// <summary>
        /// [IDS_TEMPTURNING_UNKNOWN_DZ_MESSAGE]It is now the data which these A11, A11V, A11DZ, Am11D, Am12D, Am12DZ or Am14DZ can't read.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_UNKNOWN_DZ_MESSAGE = (GXW3StringID)3000001;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_CHANGESETTING_MODE]Setting[%1] is fail. Please test again
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_CHANGESETTING_MODE = (GXW3StringID)3000002;

        /// <summary>
        /// [IDS_TEMPTURNING_INVALID_INPUT_VALUE_MESSAGE]Input value is invalid. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_INVALID_INPUT_VALUE_MESSAGE = (GXW3StringID)3000003;

        /// <summary>
        /// [IDS_TEMPTURNING_COMPESATION_ERR]Compesation setting is fail. Please test again
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMPESATION_ERR = (GXW3StringID)3000004;

        /// <summary>
        /// [IDS_TEMPTURNING_COMPENSATION_NOT_COMP_MESSAGE]Compesation setting is not complete. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_COMPENSATION_NOT_COMP_MESSAGE = (GXW3StringID)3000005;

        /// <summary>
        /// [IDS_TEMPTURNING_OFFSET_ERR]Offset setting is fail. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_OFFSET_ERR = (GXW3StringID)3000006;

        /// <summary>
        /// [IDS_TEMPTURNING_OFFSET_SETTING_NOT_COMP_MESSAGE]Compesation setting is not complete. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_OFFSET_SETTING_NOT_COMP_MESSAGE = (GXW3StringID)3000007;

        /// <summary>
        /// [IDS_TEMPTURNING_GAIN_ERR]Gain setting is fail. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_GAIN_ERR = (GXW3StringID)3000008;

        /// <summary>
        /// [IDS_TEMPTURNING_GAIN_SETTING_NOT_COMP_MESSAGE]Compesation setting is not complete. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_GAIN_SETTING_NOT_COMP_MESSAGE = (GXW3StringID)3000009;

        /// <summary>
        /// [IDS_TEMPTURNING_FIX_NOT_COMP_MESSAGE]Setting reflection is not complete. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_FIX_NOT_COMP_MESSAGE = (GXW3StringID)3000010;

        /// <summary>
        /// [IDS_TEMPTURNING_REGIST_NOT_COMP_MESSAGE]Setting reflection is not complete. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_REGIST_NOT_COMP_MESSAGE = (GXW3StringID)3000011;

        /// <summary>
        /// [IDS_TEMPTURNING_TO_OPE_MODE_NOT_COMP_MESSAGE]Change status is not validated. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_TO_OPE_MODE_NOT_COMP_MESSAGE = (GXW3StringID)3000012;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_MEMORY_NEW]Automatical trace start is fail.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_MEMORY_NEW = (GXW3StringID)3000013;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_NON_TRACE_SAVE_DATA]Non automatical trace data.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_NON_TRACE_SAVE_DATA = (GXW3StringID)3000014;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_RESET_MESSAGE]Setting reflection is not complete. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_RESET_MESSAGE = (GXW3StringID)3000015;

        /// <summary>
        /// [IDS_TEMPTURNING_CLEAR_ERR_COMP_MESSAGE]Clear error is not complete. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_CLEAR_ERR_COMP_MESSAGE = (GXW3StringID)3000016;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_NON_TRACE_DATA]No traceing data could not be read. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_NON_TRACE_DATA = (GXW3StringID)3000017;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_MAX_TRACE_DATA]Buffer memory exceeds 5000.
        /// This data is not read. Please test again.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_MAX_TRACE_DATA = (GXW3StringID)3000018;

        /// <summary>
        /// [IDS_TEMPTURNING_ERR_NOT_SUPPRT_UNIT]This unit is not supported.
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_ERR_NOT_SUPPRT_UNIT = (GXW3StringID)3000019;

        /// <summary>
        /// [IDS_TEMPTURNING_PROFILE_INPUT_RANGE_SETTINGS]Input range specifications
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROFILE_INPUT_RANGE_SETTINGS = (GXW3StringID)4000000;

        /// <summary>
        /// [IDS_TEMPTURNING_PROFILE_UPPER_LIMIT_SETTING_LIMITER]Upper limit setting limiter
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROFILE_UPPER_LIMIT_SETTING_LIMITER = (GXW3StringID)4000001;

        /// <summary>
        /// [IDS_TEMPTURNING_PROFILE_LOWER_LIMIT_SETTING_LIMITER]Lower limit setting limiter
        /// </summary>
        public const GXW3StringID IDS_TEMPTURNING_PROFILE_LOWER_LIMIT_SETTING_LIMITER = (GXW3StringID)4000002;

    }
}
