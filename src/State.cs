using System.Collections.Generic;
using System.Linq;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Parameter table of a control mode: the module's items a group of channels has
    /// </summary>
    public abstract class State
    {
        /// <summary>
        /// One item of the module
        /// </summary>
        public class Data
        {
            /// <summary>Item</summary>
            public INDEX m_index;
            /// <summary>Item name</summary>
            public string m_szParamName;
            /// <summary>Category</summary>
            public CATEGORY m_category;
            /// <summary>Common to all channels or not</summary>
            public COMMON_DATA_FLG m_commflg;
            /// <summary>Data type</summary>
            public DATATYPE m_data_Type;
            /// <summary>Chart the item is traced on</summary>
            public CHART_TYPE m_chart_Type;
            /// <summary>Device type</summary>
            public DEVICE_TYPE m_deviceType;
            /// <summary>How the trace converts the value</summary>
            public PROT_WAY m_protWay;
            /// <summary>Channel 1 device number: buffer memory address, X number, or Y number less 16</summary>
            public int m_iAddress;
            /// <summary>Bit position of channel 1 in the word</summary>
            public int m_iBitPos;
            /// <summary>Engineering unit</summary>
            public ENG_UNIT m_engUnit;
            /// <summary>Digits after the decimal point</summary>
            public MIN_INC m_minInc;
            /// <summary>Access</summary>
            public ACCESS m_access;
            /// <summary>Texts of the values of a selection item; null for a number</summary>
            public Dictionary<int, string> m_Dictionary_ComboVal;
        }

        /// <summary>
        /// String table for the item names
        /// </summary>
        protected StringTable m_stringTable;

        /// <summary>
        /// Constructor
        /// </summary>
        protected State()
        {
            m_stringTable = StringTable.CreateStringTable<State>(this);
        }

        /// <summary>
        /// Items monitored by default
        /// </summary>
        protected abstract List<Data> GetDefaultItems();

        /// <summary>
        /// Items that can be registered for monitoring
        /// </summary>
        protected abstract List<Data> GetRegistItems();

        /// <summary>
        /// Adds the items monitored by default, one dictionary of the group's channels per item
        /// </summary>
        public void GetDefaultParamList(ENUM_GR gr, ref List<Dictionary<int, Data>> list)
        {
            AddChannelList(gr, GetDefaultItems(), list);
        }

        /// <summary>
        /// Adds the items that can be registered, one dictionary of the group's channels per item
        /// </summary>
        public void GetRegistDefaultDataList(ENUM_GR gr, ref List<Dictionary<int, Data>> list)
        {
            AddChannelList(gr, GetRegistItems(), list);
        }

        /// <summary>
        /// Joins the groups' dictionaries of one item into one, in the order the items come
        /// </summary>
        public static void MergeTargetList(List<List<Dictionary<int, Data>>> lists, out List<Dictionary<int, Data>> merged)
        {
            merged = new List<Dictionary<int, Data>>();
            foreach (List<Dictionary<int, Data>> grList in lists)
            {
                foreach (Dictionary<int, Data> dic in grList)
                {
                    string name = dic.Values.First().m_szParamName;
                    Dictionary<int, Data> target = merged.Find(x => x.Values.First().m_szParamName == name);
                    if (target == null)
                    {
                        target = new Dictionary<int, Data>();
                        merged.Add(target);
                    }

                    foreach (KeyValuePair<int, Data> pair in dic)
                    {
                        if (!target.ContainsKey(pair.Key))
                        {
                            target.Add(pair.Key, pair.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one dictionary per item: the group's channels, or channel 0 alone for a common item
        /// </summary>
        private static void AddChannelList(ENUM_GR gr, List<Data> items, List<Dictionary<int, Data>> list)
        {
            int[] chList = (ENUM_GR.GR1 == gr) ? ConstValuesCH.CHList_GR1 : ConstValuesCH.CHList_GR2;
            foreach (Data item in items)
            {
                Dictionary<int, Data> dic = new Dictionary<int, Data>();
                foreach (int ch in (COMMON_DATA_FLG.TRUE == item.m_commflg) ? ConstValuesCH.CHList_Common : chList)
                {
                    dic.Add(ch, item);
                }
                list.Add(dic);
            }
        }

        /// <summary>
        /// A word of the channel's buffer memory block
        /// </summary>
        protected Data Word(INDEX index, string name, int address, ENG_UNIT engUnit, MIN_INC minInc, ACCESS access, PROT_WAY protWay = PROT_WAY.NORMAL)
        {
            Data data = new Data();
            data.m_index = index;
            data.m_szParamName = name;
            // The catalogue numbers its items by category hundreds: 301 is in ALARM (300).
            data.m_category = (CATEGORY)((int)index / 100 * 100);
            data.m_commflg = COMMON_DATA_FLG.FALSE;
            data.m_data_Type = DATATYPE.SIGNED_WORD;
            data.m_chart_Type = CHART_TYPE.MONITOR;
            data.m_deviceType = DEVICE_TYPE.DEVICE_U;
            data.m_protWay = protWay;
            data.m_iAddress = address;
            data.m_engUnit = engUnit;
            data.m_minInc = minInc;
            data.m_access = access;
            return data;
        }

        /// <summary>
        /// A selection word of the channel's buffer memory block
        /// </summary>
        protected Data Select(INDEX index, string name, int address, Dictionary<int, string> combo)
        {
            Data data = Word(index, name, address, ENG_UNIT.NONE, MIN_INC.ZERO, ACCESS.RW);
            data.m_Dictionary_ComboVal = combo;
            return data;
        }

        /// <summary>
        /// One bit per channel of a common word, channel 1 at bit 0
        /// </summary>
        protected Data WordBit(INDEX index, string name, int address, Dictionary<int, string> combo)
        {
            Data data = Select(index, name, address, combo);
            data.m_data_Type = DATATYPE.WORD_SELECT_BIT;
            data.m_chart_Type = CHART_TYPE.IOSIGNAL;
            return data;
        }

        /// <summary>
        /// An X status or a Y command; a per-channel one takes the channel 1 number
        /// </summary>
        protected Data Signal(INDEX index, string name, OPERATION_TYPE operation, COMMON_DATA_FLG commflg)
        {
            bool isY = OPERATION_TYPE.NO_USE_Y0 <= operation;
            Data data = Select(index, name, isY ? (int)operation - 16 : (int)operation, OnOff());
            data.m_commflg = commflg;
            data.m_data_Type = DATATYPE.BIT;
            data.m_chart_Type = CHART_TYPE.IOSIGNAL;
            data.m_deviceType = isY ? DEVICE_TYPE.DEVICE_Y : DEVICE_TYPE.DEVICE_X;
            data.m_access = isY ? ACCESS.RW : ACCESS.READ;
            return data;
        }

        /// <summary>
        /// Texts of a two-state value
        /// </summary>
        protected Dictionary<int, string> Combo(GXW3StringID off, GXW3StringID on)
        {
            return new Dictionary<int, string> { { 0, m_stringTable.GetString(off) }, { 1, m_stringTable.GetString(on) } };
        }

        /// <summary>
        /// Texts of an off / on bit
        /// </summary>
        protected Dictionary<int, string> OnOff()
        {
            return Combo(StringID.IDS_TEMPTURNING_COMMON_COMBO_0_ENABLE_FALSE, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_ENABLE_TRUE);
        }

        /// <summary>
        /// Text of a string id
        /// </summary>
        protected string Name(GXW3StringID id)
        {
            return m_stringTable.GetString(id);
        }

        /// <summary>
        /// Items every control mode has: set value monitor, I, D, alarms, loop disconnection, the
        /// status bits, and the control-order commands in the order of ENUM_ID_CONTROL_ORDER
        /// </summary>
        protected List<Data> GetCommonRegistItems()
        {
            List<Data> items = new List<Data>();
            items.Add(Word(INDEX.CP_SVMonitor, Name(GXW3StringID.STRID_PROT_RM_PRESS), 406, ENG_UNIT.INPUTRANGE, MIN_INC.INPUTRANGE, ACCESS.READ));
            items.Add(Word(INDEX.CP_I, Name(StringID.IDS_TEMPTURNING_PARAM_INTEGRATION_TIME), 432, ENG_UNIT.SECOND, MIN_INC.ZERO, ACCESS.RW));
            items.Add(Word(INDEX.CP_D, Name(StringID.IDS_TEMPTURNING_PARAM_DERIVATIVE_TIME), 433, ENG_UNIT.SECOND, MIN_INC.ZERO, ACCESS.RW));
            items.Add(Word(INDEX.CP_AdjustSensitivity, Name(StringID.IDS_TEMPTURNING_PARAM_ADJUST_SENSITIVITY), 520, ENG_UNIT.PERCENT, MIN_INC.FIRST_PLACE, ACCESS.RW, PROT_WAY.ADJUST_SENSITIVITY));
            for (int i = 0; i < 4; i++)
            {
                items.Add(Word(INDEX.AS_Value1 + i, Name(GXW3StringID.THTC_LBL_ALARM_MON) + (i + 1).ToString(), 434 + i, ENG_UNIT.INPUTRANGE, MIN_INC.INPUTRANGE, ACCESS.RW, PROT_WAY.ALARM));
            }
            items.Add(Word(INDEX.AS_DeadBand, Name(StringID.IDS_TEMPTURNING_PARAM_ALARM_DEAD_ZONE), 531, ENG_UNIT.PERCENT, MIN_INC.FIRST_PLACE, ACCESS.RW, PROT_WAY.ALARM_DEADZONE));
            items.Add(Word(INDEX.AS_DelayNumber, Name(StringID.IDS_TEMPTURNING_PARAM_ALARM_DELAY_TIMES), 532, ENG_UNIT.TIMES, MIN_INC.ZERO, ACCESS.RW));
            items.Add(Word(INDEX.LD_JudgmentTime, Name(StringID.IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_TIME), 521, ENG_UNIT.SECOND, MIN_INC.ZERO, ACCESS.RW));
            items.Add(Word(INDEX.LD_DeadBandSetting, Name(StringID.IDS_TEMPTURNING_PARAM_ROOP_DISCONNECT_DEAD_BAND), 522, ENG_UNIT.INPUTRANGE, MIN_INC.INPUTRANGE, ACCESS.RW, PROT_WAY.ROOP_DISCONNECT_DEAD_BAND));
            items.Add(Word(INDEX.L_UpperOutput, Name(StringID.IDS_TEMPTURNING_PARAM_UPPER_OUTPUT_LIMITER), 542, ENG_UNIT.PERCENT, MIN_INC.ZERO, ACCESS.RW));
            items.Add(Word(INDEX.L_LowerOutput, Name(StringID.IDS_TEMPTURNING_PARAM_LOWER_OUTPUT_LIMITER), 543, ENG_UNIT.PERCENT, MIN_INC.ZERO, ACCESS.RW));
            items.Add(Signal(INDEX.IS_SetOprModeStatus, Name(StringID.IDS_TEMPTURNING_CONTROL_STATUS_MOVE_MODE), OPERATION_TYPE.SETTING_OPERATION_MODE_STATUS, COMMON_DATA_FLG.TRUE));
            items.Add(Signal(INDEX.IS_ATSatus, Name(StringID.IDS_TEMPTURNING_CONTROL_STATUS_AUTO_TURNING), OPERATION_TYPE.SETTING_AUTO_TURNING_CH1, COMMON_DATA_FLG.FALSE));
            items.Add(Signal(INDEX.IS_BackUpCompletedF, Name(StringID.IDS_TEMPTURNING_CONTROL_STATUS_SET_BACKUP), OPERATION_TYPE.SETTING_VALUE_BUCKUP_COMPLETION_FLAG, COMMON_DATA_FLG.TRUE));

            // Control-order commands, one grid row each from ID_CONTROL_ORDER_SETMOVE on.
            Data command = Signal(INDEX.CO_SetOprModeCommand, Name(StringID.IDS_TEMPTURNING_CONTROL_ORDER_MOVE_MODE), OPERATION_TYPE.SETTING_OPERATION_MODE_COMMAND, COMMON_DATA_FLG.TRUE);
            command.m_Dictionary_ComboVal = Combo(StringID.IDS_TEMPTURNING_COMMON_COMBO_0_SETTING_COMMAND, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_MOVE_COMMAND);
            items.Add(command);
            command = Signal(INDEX.CO_ATCommand, Name(StringID.IDS_TEMPTURNING_CONTROL_ORDER_AUTO_TURNING), OPERATION_TYPE.AUTO_TURNING_COMMAND_CH1, COMMON_DATA_FLG.FALSE);
            command.m_Dictionary_ComboVal = Combo(StringID.IDS_TEMPTURNING_COMMON_COMBO_0_TURNING_STOP, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_TURNING_NOW);
            items.Add(command);
            items.Add(WordBit(INDEX.ControlOrder, Name(StringID.IDS_TEMPTURNING_CONTROL_ORDER_PID_CONTROL), 38, OnOff()));
            items.Add(Signal(INDEX.CO_SetValBackUpCommand, Name(StringID.IDS_TEMPTURNING_CONTROL_ORDER_SET_BACKUP), OPERATION_TYPE.SETTING_VALUE_BUCKUP_COMMAND, COMMON_DATA_FLG.TRUE));
            items.Add(Signal(INDEX.CO_WCompletDefaultSet, Name(StringID.IDS_TEMPTURNING_CONTROL_ORDER_DEFAULTSETREGIST), OPERATION_TYPE.DEFAULT_REGIST_COMMAND, COMMON_DATA_FLG.TRUE));
            items.Add(WordBit(INDEX.ControlOrder, Name(StringID.IDS_TEMPTURNING_CONTROL_ORDER_FEED_FORWARD), 39, Combo(StringID.IDS_TEMPTURNING_COMMON_COMBO_0_FEEDFORWARD_STOP, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_FEEDFORWARD_START)));
            items.Add(Select(INDEX.CO_AutoManuModeShift, Name(StringID.IDS_TEMPTURNING_MAN_MODE_FLG), 412, Combo(StringID.IDS_TEMPTURNING_COMMON_COMBO_0_AUTOMAN_AUTO, StringID.IDS_TEMPTURNING_COMMON_COMBO_1_AUTOMAN_MAN)));
            return items;
        }

        /// <summary>
        /// Measured value
        /// </summary>
        protected Data PV()
        {
            return Word(INDEX.CP_PV, Name(StringID.IDS_TEMPTURNING_PARAM_TEMP_MEASURE), 401, ENG_UNIT.INPUTRANGE, MIN_INC.INPUTRANGE, ACCESS.READ);
        }

        /// <summary>
        /// Set value
        /// </summary>
        protected Data SV()
        {
            return Word(INDEX.CP_SV, Name(GXW3StringID.STRID_PROT_RM_TEMP), 430, ENG_UNIT.INPUTRANGE, MIN_INC.INPUTRANGE, ACCESS.RW);
        }
    }
}
