namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Define the GR member
    /// </summary>
    public enum ENUM_GR
    {
        /// <summary>
        /// Group 1
        /// </summary>
        GR1 = 0,
        /// <summary>
        /// Group 2
        /// </summary>
        GR2
    }
}
