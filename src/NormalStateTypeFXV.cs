using System.Collections.Generic;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Parameter table of the normal control modes (0 to 3)
    /// </summary>
    public class NormalStateTypeFXV : State
    {
        /// <summary>
        /// Measured value, set value and manipulated value
        /// </summary>
        protected override List<Data> GetDefaultItems()
        {
            return new List<Data> { PV(), SV(), MV() };
        }

        /// <summary>
        /// All items of the normal control modes
        /// </summary>
        protected override List<Data> GetRegistItems()
        {
            List<Data> items = new List<Data> { PV(), SV(), MV() };
            items.Add(Word(INDEX.CP_P, Name(GXW3StringID.ML_GXW3_USRTL_0527), 431, ENG_UNIT.PERCENT, MIN_INC.FIRST_PLACE, ACCESS.RW));
            items.Add(Word(INDEX.CP_CtrlOutputCycle, Name(StringID.IDS_TEMPTURNING_CONTROL_CYCLE), 504, ENG_UNIT.SECOND, MIN_INC.ZERO, ACCESS.RW));
            items.AddRange(GetCommonRegistItems());
            return items;
        }

        /// <summary>
        /// Manipulated value
        /// </summary>
        private Data MV()
        {
            return Word(INDEX.CP_MV, Name(StringID.IDS_TEMPTURNING_PARAM_OPERATION_AMOUNT), 403, ENG_UNIT.PERCENT, MIN_INC.ZERO, ACCESS.READ);
        }
    }
}
