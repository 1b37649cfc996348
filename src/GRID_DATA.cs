using System.Collections.Generic;
using System.Drawing;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// One cell of the monitor grid or the control-order grid, with the item it shows
    /// </summary>
    public class GRID_DATA
    {
        /// <summary>
        /// Channel (1-based)
        /// </summary>
        public int iCH;

        /// <summary>
        /// Item shown in the cell
        /// </summary>
        public PARAM_DATA ParamData = new PARAM_DATA();
    }

    /// <summary>
    /// Item of the module as the grids use it
    /// </summary>
    public class PARAM_DATA
    {
        /// <summary>
        /// Item name
        /// </summary>
        public string szParamName = "";

        /// <summary>
        /// Category
        /// </summary>
        public CATEGORY Param_Category;

        /// <summary>
        /// Common to all channels or not
        /// </summary>
        public COMMON_DATA_FLG CHCommflg;

        /// <summary>
        /// Data type
        /// </summary>
        public DATATYPE Data_Type;

        /// <summary>
        /// Chart the item is traced on
        /// </summary>
        public CHART_TYPE chart_Type;

        /// <summary>
        /// Device type
        /// </summary>
        public DEVICE_TYPE DeviceType;

        /// <summary>
        /// How the trace converts the value
        /// </summary>
        public PROT_WAY ProtWay;

        /// <summary>
        /// Device number: buffer memory address, or X / Y number (Y less 16)
        /// </summary>
        public int iAddress;

        /// <summary>
        /// Bit position in the word
        /// </summary>
        public int iBitPos;

        /// <summary>
        /// Engineering unit
        /// </summary>
        public ENG_UNIT Data_EngUnit;

        /// <summary>
        /// Digits after the decimal point
        /// </summary>
        public MIN_INC Data_MinInc;

        /// <summary>
        /// Access
        /// </summary>
        public ACCESS Data_Access;

        /// <summary>
        /// Texts of the values of a selection item (value to text); null for a number
        /// </summary>
        public Dictionary<int, string> Dictionary_ComboVal;

        /// <summary>
        /// Trace colour
        /// </summary>
        public Color monitorColor;

        /// <summary>
        /// Grid row
        /// </summary>
        public int iRowIndex;

        /// <summary>
        /// Grid column
        /// </summary>
        public int iColIndex;

        /// <summary>
        /// Shown on the chart or not
        /// </summary>
        public bool Dispgraph;

        /// <summary>
        /// Item
        /// </summary>
        public INDEX item;

        /// <summary>
        /// Last raw value read from the module
        /// </summary>
        public int ParamValue;

        /// <summary>
        /// Whether the item can be traced: a value or a status bit, not a command
        /// </summary>
        public bool IsSupportItem()
        {
            return DEVICE_TYPE.DEVICE_Y != DeviceType;
        }
    }
}
