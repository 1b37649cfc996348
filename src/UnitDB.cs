using Mileria.GXW3.BusinessRule.UnitTool.IUnitToolCommonOperationControllerFXV;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Device numbers of a temperature control module
    /// </summary>
    internal class UnitDB
    {
        /// <summary>
        /// Number of channels of the per-channel device number arrays
        /// </summary>
        public const int size = 4;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bReserved">Passed by the derived classes; no device number depends on it</param>
        protected UnitDB(bool bReserved)
        {
        }

        /// <summary>Error code word</summary>
        public uint ErrorCode { get; protected set; }
        /// <summary>Alarm code word</summary>
        public uint AlarmCode { get; protected set; }
        /// <summary>Control mode word</summary>
        public uint ControlMode { get; protected set; }
        /// <summary>First bit of group 1's control mode in the control mode word</summary>
        public uint ControlMode_GR1 { get; protected set; }
        /// <summary>First bit of group 2's control mode in the control mode word</summary>
        public uint ControlMode_GR2 { get; protected set; }
        /// <summary>Bits of one group's control mode</summary>
        public uint ControlModeBitSize { get; protected set; }
        /// <summary>Setting and output signal word</summary>
        public uint OutputSignal { get; protected set; }
        /// <summary>Y number of the error reset command</summary>
        public uint ErrorReset { get; protected set; }

        /// <summary>Input range, per channel</summary>
        public uint[] InputRange { get; protected set; }
        /// <summary>Temperature unit, per channel</summary>
        public uint[] TempMeasure { get; protected set; }
        /// <summary>Decimal point, per channel</summary>
        public uint[] DecimalPoint { get; protected set; }
        /// <summary>Alarm 1 mode, per channel</summary>
        public uint[] AlarmMode1 { get; protected set; }
        /// <summary>Alarm 2 mode, per channel</summary>
        public uint[] AlarmMode2 { get; protected set; }
        /// <summary>Alarm 3 mode, per channel</summary>
        public uint[] AlarmMode3 { get; protected set; }
        /// <summary>Alarm 4 mode, per channel</summary>
        public uint[] AlarmMode4 { get; protected set; }
        /// <summary>Control output cycle, per channel</summary>
        public uint[] ControlCycle { get; protected set; }
        /// <summary>Set value, per channel</summary>
        public uint[] TargetValSet { get; protected set; }
        /// <summary>Set value monitor, per channel</summary>
        public uint[] TargetValMonitor { get; protected set; }
        /// <summary>Alarm dead band, per channel</summary>
        public uint[] AlarmDeadZone { get; protected set; }
        /// <summary>Alarm 1 value, per channel</summary>
        public uint[] AlarmVal1 { get; protected set; }
        /// <summary>Alarm 2 value, per channel</summary>
        public uint[] AlarmVal2 { get; protected set; }
        /// <summary>Alarm 3 value, per channel</summary>
        public uint[] AlarmVal3 { get; protected set; }
        /// <summary>Alarm 4 value, per channel</summary>
        public uint[] AlarmVal4 { get; protected set; }
        /// <summary>Upper limit of the low voltage input, per channel</summary>
        public uint[] LowVoltULimit { get; protected set; }
        /// <summary>Lower limit of the low voltage input, per channel</summary>
        public uint[] LowVoltLLimit { get; protected set; }
        /// <summary>Upper limit of the E/I input, per channel</summary>
        public uint[] EIUpperLimit { get; protected set; }
        /// <summary>Lower limit of the E/I input, per channel</summary>
        public uint[] EILowerLimit { get; protected set; }
        /// <summary>Sensor compensation value, per channel</summary>
        public uint[] SensorComp { get; protected set; }

        /// <summary>
        /// Units this tool supports
        /// </summary>
        public static UnitToolCommonOperationControllerFXV.ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] GetSupportCpus()
        {
            return new UnitToolCommonOperationControllerFXV.ST_GD2COMUIINTELLITOOL_UNITCODETYPE[]
            {
                new UnitToolCommonOperationControllerFXV.ST_GD2COMUIINTELLITOOL_UNITCODETYPE(0x61C0, "FX5-4LC"),
                new UnitToolCommonOperationControllerFXV.ST_GD2COMUIINTELLITOOL_UNITCODETYPE(0x61C2, "FX3-4LC"),
            };
        }
    }
}
