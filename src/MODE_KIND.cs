namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// 制御種別
    /// </summary>
    public enum MODE_KIND : short
    {
        /// <summary>
        /// ノーマル（インターフェース：アナログ/アナログ）
        /// </summary>
        NORMAL_II = 0,

        /// <summary>
        /// ノーマル（インターフェース：熱電対/アナログ）
        /// </summary>
        NORMAL_EI = 1,

        /// <summary>
        /// ノーマル（インターフェース：アナログ/熱電対）
        /// </summary>
        NORMAL_IE = 2,

        /// <summary>
        /// ノーマル（インターフェース：熱電対/熱電対）
        /// </summary>
        NORMAL_EE = 3,

        /// <summary>
        /// 加熱冷却（インターフェース：アナログ/アナログ）
        /// </summary>
        HEAT_AND_COOL_II = 4,

        /// <summary>
        /// 加熱冷却（インターフェース：熱電対/アナログ）
        /// </summary>
        HEAT_AND_COOL_EI = 5,

        /// <summary>
        /// 加熱冷却（インターフェース：アナログ/熱電対）
        /// </summary>
        HEAT_AND_COOL_IE = 6,

        /// <summary>
        /// 加熱冷却（インターフェース：熱電対/熱電対）
        /// </summary>
        HEAT_AND_COOL_EE = 7
    }
}
