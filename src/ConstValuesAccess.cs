using System;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Access Type
    /// </summary>
    public enum ACCESS
    {
        /// <summary>
        /// Read
        /// </summary>
        READ,

        /// <summary>
        /// Write
        /// </summary>
        WRITE,

        /// <summary>
        /// Read and Write
        /// </summary>
        RW
    };

    /// <summary>
    /// Parameter Category
    /// </summary>
    public enum CATEGORY
    {
        /// <summary>
        /// Control parameter
        /// </summary>
        CTRL_PARAM = 0x00,

        /// <summary>
        /// Input signal
        /// </summary>
        INPUT_SIGNAL = 0x64,

        /// <summary>
        /// Alarm
        /// </summary>
        ALARM = 0x12C,

        /// <summary>
        /// Rise temperature
        /// </summary>
        RISE_TEMP = 0x1F4,

        /// <summary>
        /// Limiter
        /// </summary>
        LIMITOR = 0xC8,

        /// <summary>
        /// Loop direct
        /// </summary>
        LOOP_DIRECT = 0x190,

        /// <summary>
        /// Auto turning
        /// </summary>
        AUTO_TURNING = 0x2BC,

        /// <summary>
        /// Control order
        /// </summary>
        CTRL_ORDER = 0x3E8
    };

    /// <summary>
    /// Stored per column in ST_COLUMN_INFO.chartType. The members have no explicit values, so
    /// MONITOR is 0 and IOSIGNAL is 1 by position. Reordering them changes any value saved as a
    /// number.
    /// </summary>
    public enum CHART_TYPE
    {
        MONITOR,
        IOSIGNAL,
    };
}
