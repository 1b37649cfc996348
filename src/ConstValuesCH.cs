namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    #region Const variables for output form file CH.

    /// <summary>
    /// Output file ID.
    /// </summary>
    internal static class ConstValuesCH
    {
        /// <summary>
        /// Maximum number of control output.
        /// </summary>
        public const int CH_MAX = 4;

        /// <summary>
        /// Number of common control.
        /// </summary>
        public static readonly int[] CHList_Common = { 0 };

        /// <summary>
        /// CH list in a group 1.
        /// </summary>
        public static readonly int [] CHList_GR1 = {0, 1};

        /// <summary>
        /// CH list in a group 2.
        /// </summary>
        public static readonly int[] CHList_GR2 = { 2, 3 };

        /// <summary>
        /// All CH list.
        /// </summary>
        public static readonly int[] CHList_All = { 0, 1, 2, 3 };

        /// <summary>
        /// Group list.
        /// </summary>
        public static readonly ENUM_GR[] GRList = { ENUM_GR.GR1, ENUM_GR.GR2 };
    }
    #endregion
}
