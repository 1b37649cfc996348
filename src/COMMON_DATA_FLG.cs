namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Common data flag
    /// </summary>
    public enum COMMON_DATA_FLG
    {
        /// <summary>
        /// Not common data
        /// </summary>
        FALSE = 0,

        /// <summary>
        /// Common data
        /// </summary>
        TRUE = 1
    }
}
