namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Unit communication method
    /// </summary>
    public enum PROT_WAY
    {
        /// <summary>
        /// Normal operation
        /// </summary>
        NORMAL                      = 0x00,

        /// <summary>
        /// Alarm action
        /// </summary>
        ALARM                       = 0x01,

        /// <summary>
        /// Alarm dead zone operation
        /// </summary>
        ALARM_DEADZONE              = 0x02,

        /// <summary>
        /// Sensitivity adjustment function action
        /// </summary>
        ADJUST_SENSITIVITY          = 0x03,

        /// <summary>
        /// Loop disconnection dead zone operation
        /// </summary>
        ROOP_DISCONNECT_DEAD_BAND   = 0x04
    }
}
