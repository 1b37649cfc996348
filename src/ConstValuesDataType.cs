using System;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Data type
    ///  (※ Conversion to tABCData.eDataType setting value)
    /// </summary>
    public enum DATATYPE
    {
        /// <summary>
        /// BIT
        /// </summary>
        BIT                 = 0x00,

        /// <summary>
        /// Signed word
        /// </summary>
        SIGNED_WORD         = 0x01,

        /// <summary>
        /// Sign Double
        /// </summary>
        SIGNED_DWORD        = 0x02,

        /// <summary>
        /// Signed QWORD
        /// </summary>
        SIGNED_QWORD        = 0x03,

        /// <summary>
        /// Unsigned word
        /// </summary>
        UNSIGNED_WORD       = 0x04,

        /// <summary>
        /// Unsigned double
        /// </summary>
        UNSIGNED_DWORD      = 0x05,

        /// <summary>
        /// Unsigned QWORD
        /// </summary>
        UNSIGNED_QWORD      = 0x06,

        /// <summary>
        /// Word Separation bitmask Invalid bit 
        /// </summary>
        WORD_SEPALATE_BIT   = 0x07,

        /// <summary>
        /// Word selection bit Invalid bit
        /// </summary>
        WORD_SELECT_BIT     = 0x08
    };

    /// <summary>
    /// ON/OFF Type
    /// </summary>
    public enum ON_OFF : uint
    {
        /// <summary>
        /// Off
        /// </summary>
        OFF = 0U,

        /// <summary>
        /// On
        /// </summary>
        ON = 1U
    };
}
