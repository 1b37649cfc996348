using System.Collections.Generic;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Parameter table of the heating-cooling control modes (4 to 7)
    /// </summary>
    public class HeatCoolStateTypeFXV : State
    {
        /// <summary>
        /// Measured value, set value, heating and cooling manipulated values
        /// </summary>
        protected override List<Data> GetDefaultItems()
        {
            return new List<Data> { PV(), SV(), HeatMV(), CoolMV() };
        }

        /// <summary>
        /// All items of the heating-cooling control modes
        /// </summary>
        protected override List<Data> GetRegistItems()
        {
            List<Data> items = new List<Data> { PV(), SV(), HeatMV(), CoolMV() };
            items.Add(Word(INDEX.CP_Ph, Name(StringID.IDS_TEMPTURNING_PARAM_HEAT_PROPORTIONALBAND), 431, ENG_UNIT.PERCENT, MIN_INC.FIRST_PLACE, ACCESS.RW));
            items.Add(Word(INDEX.CP_Pc, Name(StringID.IDS_TEMPTURNING_PARAM_COOL_PROPORTIONALBAND), 438, ENG_UNIT.PERCENT, MIN_INC.FIRST_PLACE, ACCESS.RW));
            items.Add(Word(INDEX.CP_HeatCtrlOutputCycle, Name(StringID.IDS_TEMPTURNING_HEAT_CONTROL_CYCLE), 504, ENG_UNIT.SECOND, MIN_INC.ZERO, ACCESS.RW));
            items.Add(Word(INDEX.CP_CoolCtrlOutputCycle, Name(StringID.IDS_TEMPTURNING_COOL_CONTROL_CYCLE), 505, ENG_UNIT.SECOND, MIN_INC.ZERO, ACCESS.RW));
            items.AddRange(GetCommonRegistItems());
            return items;
        }

        /// <summary>
        /// Heating manipulated value
        /// </summary>
        private Data HeatMV()
        {
            return Word(INDEX.CP_MVh, Name(StringID.IDS_TEMPTURNING_PARAM_HEAT_OPERATION_AMOUNT), 403, ENG_UNIT.PERCENT, MIN_INC.ZERO, ACCESS.READ);
        }

        /// <summary>
        /// Cooling manipulated value
        /// </summary>
        private Data CoolMV()
        {
            return Word(INDEX.CP_MVc, Name(StringID.IDS_TEMPTURNING_PARAM_COOL_OPERATION_AMOUNT), 404, ENG_UNIT.PERCENT, MIN_INC.ZERO, ACCESS.READ);
        }
    }
}
