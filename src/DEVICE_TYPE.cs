namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Device type
    /// </summary>
    public enum DEVICE_TYPE
    {
        /// <summary>
        /// Initialization
        /// </summary>
        _UNKNOWN    = 0,

        /// <summary>
        ///  X　devise
        /// </summary>
        DEVICE_X    = 1,

        /// <summary>
        ///  Y　devise
        /// </summary>
        DEVICE_Y    = 2,

        /// <summary>
        ///  D　devise
        /// </summary>
        DEVICE_U    = 3  
    }
}
