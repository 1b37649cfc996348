using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Device number definition memory location
    /// </summary>
    internal class UnitDBTypeFXV : UnitDB
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UnitDBTypeFXV()
            : base(false)
        {
            // Initialization each device number difinition　／　Monitor value initial value
            //  Turning on error flag
            ErrorCode                                           = 0u;                   //  error code 	データレジスタ		UnsignedHEX
            // Single values such as ErrorCode and AlarmCode are device numbers for the whole unit.
            // Per-channel numbers follow below as arrays.
            AlarmCode                                           = 3u;                   //  Alarm Code	Data Register		Unsigned HEX

            //  Setting and starting OT operation command flag from the computer
            ControlMode                                         = 37u;                  //  （OT start flag）control Run/stop(start=1/OFF=0)
            ControlMode_GR1                                     = 0u;                   //  Control Run/stop (1) (start=1/OFF=0)
            ControlMode_GR2                                     = 8u;                   //  Control Run/stop (5) (start=1/OFF=0)
            ControlModeBitSize                                  = 3u;

            OutputSignal                                        = 399u;                 //  Setting signal and output signal 	Totaling Bit Status
            //  Restart operation command flag
            ErrorReset                                          = 2u;                   //  Operation command signal

            //  ◆Regist◆ 内部設定値および調整データ

            //  First unit
            InputRange                                          = new uint[UnitDBTypeFXV.size]{ 501u, 701u, 901u, 1101u };                       //  Input range	Setting Register	Unsigned	―	a
            // Each array holds one device number per channel, indexed 0 to 3. For example, channel
            // index 2 has its input range at 901 and its decimal point at 800. new
            // uint[UnitDBTypeFXV.size]{...} compiles only when size is a constant equal to the
            // number of listed values. Changing the channel count therefore means changing size
            // and every array together.
            TempMeasure                                         = new uint[UnitDBTypeFXV.size]{ 402u, 602u, 802u, 1002u };                       //  Temperature unit	Setting Register	Unsigned	―	b
            DecimalPoint                                        = new uint[UnitDBTypeFXV.size]{ 400u, 600u, 800u, 1000u };                       //  Decimal point		Setting Register	Unsigned	―	c
            AlarmMode1                                          = new uint[UnitDBTypeFXV.size]{ 533u, 733u, 933u, 1133u };                       //  Alarm(1) operation mode				
            AlarmMode2                                          = new uint[UnitDBTypeFXV.size]{ 534u, 734u, 934u, 1134u };                       //  Alarm(2) operation mode				
            AlarmMode3                                          = new uint[UnitDBTypeFXV.size]{ 535u, 735u, 935u, 1135u };                       //  Alarm(3) operation mode				
            AlarmMode4                                          = new uint[UnitDBTypeFXV.size]{ 536u, 736u, 936u, 1136u };                       //  Alarm(4) operation mode				
            ControlCycle                                        = new uint[UnitDBTypeFXV.size]{ 504u, 704u, 904u, 1104u };                       //  Control output cycle	Setting Register	Unsigned	―	b
            TargetValSet                                        = new uint[UnitDBTypeFXV.size]{ 430u, 630u, 830u, 1030u };                       //  desired value setting
            TargetValMonitor                                    = new uint[UnitDBTypeFXV.size]{ 406u, 606u, 806u, 1006u };

            AlarmDeadZone                                       = new uint[UnitDBTypeFXV.size]{ 531u, 731u, 931u, 1131u };                       //  Alarm dead band	Setting Register	Unsigned	―	a
            AlarmVal1                                           = new uint[UnitDBTypeFXV.size]{ 434u, 634u, 834u, 1034u };                       //  Alarm(1) setting value
            AlarmVal2                                           = new uint[UnitDBTypeFXV.size]{ 435u, 635u, 835u, 1035u };                       //  Alarm(2) setting value
            AlarmVal3                                           = new uint[UnitDBTypeFXV.size]{ 436u, 636u, 836u, 1036u };                       //  Alarm(3) setting value
            AlarmVal4                                           = new uint[UnitDBTypeFXV.size]{ 437u, 637u, 837u, 1037u };                       //  Alarm(4) setting value
            // The low voltage and E/I limits come in upper and lower pairs per channel. Each pair
            // sits on consecutive numbers, upper first.
            LowVoltULimit                                       = new uint[UnitDBTypeFXV.size]{ 591u, 791u, 991u, 1191u };                       //  Upper limit value for low voltage input
            LowVoltLLimit                                       = new uint[UnitDBTypeFXV.size]{ 592u, 792u, 992u, 1192u };                       //  Input low input lower limit value
            EIUpperLimit                                        = new uint[UnitDBTypeFXV.size]{ 593u, 793u, 993u, 1193u };                       //  Upper limit of EI type
            EILowerLimit                                        = new uint[UnitDBTypeFXV.size]{ 594u, 794u, 994u, 1194u };                       //  Input lower limit of E/I input
            SensorComp                                          = new uint[UnitDBTypeFXV.size]{ 550u, 750u, 950u, 1150u };                       //  Sensor compensation value
        }
    }
}
