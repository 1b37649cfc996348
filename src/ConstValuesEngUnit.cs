namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Engineering unit
    /// </summary>
    public enum ENG_UNIT
    {
        /// <summary>
        /// Invalid unit (-)
        /// </summary>
        NONE = 0x00,

        /// <summary>
        /// Temperature unit (° C)
        /// </summary>
        TEMP_C = 0x01,

        /// <summary>
        /// Temperature unit (° F)
        /// </summary>
        TEMP_F = 0x02,

        /// <summary>
        /// Percentage unit (%)
        /// </summary>
        PERCENT = 0x03,

        /// <summary>
        /// Unit of hours (min)
        /// </summary>
        MINUTES = 0x04,

        /// <summary>
        /// Second hour (s)
        /// </summary>
        SECOND = 0x05,

        /// <summary>
        /// Number of times
        /// </summary>
        TIMES = 0x06,

        /// <summary>
        /// Input range
        /// </summary>
        INPUTRANGE = 0x07
    };

    /// <summary>
    /// Minimum number of digits after the decimal point (number of displayed digits)
    /// </summary>
    public enum MIN_INC
    {
        /// <summary>
        /// Digit-less
        /// </summary>
        ZERO = 0x00,

        /// <summary>
        /// One decimal place
        /// </summary>
        FIRST_PLACE = 0x01,

        /// <summary>
        /// 2 decimal places
        /// </summary>
        SECOND_PLACE = 0x02,

        /// <summary>
        /// 3 decimal places
        /// </summary>
        THIRD_PLACE = 0x03,

        /// <summary>
        /// Input range resolution
        /// </summary>
        INPUTRANGE = 0x04
    }
}
