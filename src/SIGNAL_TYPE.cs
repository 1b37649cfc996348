namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Signal type Device distinction
    /// </summary>
    internal enum SIGNAL_TYPE
    {
        /// <summary>
        ///  X　device
        /// </summary>
        SIGNAL_X = 0, 

        /// <summary>
        ///  Y　device
        /// </summary>
        SIGNAL_Y = 1
    }
}
