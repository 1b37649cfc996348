using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.BusinessRule.UnitTool.IUnitToolCommonOperationControllerFXV;
using Mileria.GXW3.UnitTool.System.ProfileAccessor.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Handler of the temperature control tool: everything the dialog reads from and writes to
    /// the module goes through it
    /// </summary>
    internal partial class TempTurningHandller
    {
        #region フィールド宣言

        // Times the error flag is polled after the error reset, 20 ms apart
        private const int CLEAR_ERROR_RETRY = 100;

        // コントローラとの接続
        private UnitToolCommonOperationControllerFXV m_controller = new UnitToolCommonOperationControllerFXV();
        // 選択されたユニット
        private UnitToolCommonOperationControllerFXV.ST_UNIT_INFO m_unitInfo;
        // デバイス番号
        internal UnitDB m_unitDB;
        // 入力レンジの上下限
        private List<TempTurningDlg.ST_RANGE_DEF> m_rangeDefList = new List<TempTurningDlg.ST_RANGE_DEF>();
        // 接続済みフラグ
        private bool m_bConnected;
        // モニタ中フラグ
        private bool m_bMonitorStatus;
        // プロット中フラグ
        private bool m_bProtStatus;
        // デバイスアクセス中フラグ
        private bool m_bLock;

        #endregion

        #region ユニット

        /// <summary>
        /// Shows the unit selection; false on Cancel or when no supported unit is fitted
        /// </summary>
        public bool ShowUnitSelectDlg(UnitToolCommonOperationControllerFXV.ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] supportUnit)
        {
            return m_controller.ShowUnitSelectDialog(supportUnit, out m_unitInfo);
        }

        /// <summary>
        /// Unit code of the selected unit
        /// </summary>
        public uint GetProperCode()
        {
            return m_unitInfo.uiUnitCode;
        }

        /// <summary>
        /// Creates the device numbers of the unit
        /// </summary>
        public void CreateDB(uint unitCode)
        {
            m_unitDB = new UnitDBTypeFXV();
        }

        /// <summary>
        /// "start I/O:model name" of the selected unit
        /// </summary>
        public string GetUnitName()
        {
            return string.Format("{0:X4}:{1}", m_unitInfo.uiStartIO, m_unitInfo.szModelName);
        }

        /// <summary>
        /// Reads the channel count and the input ranges (info[0][0]: range code to text) of a model
        /// </summary>
        public bool ReadProfileData(string modelName, ref int channelCount, ref List<Dictionary<int, Dictionary<int, string>>> info)
        {
            ProfileAccessor profile = new ProfileAccessor();
            Dictionary<int, string> ranges;
            if (!profile.GetChannelCount(modelName, out channelCount) || !profile.GetInputRangeList(modelName, out ranges))
            {
                return false;
            }

            info.Clear();
            info.Add(new Dictionary<int, Dictionary<int, string>> { { 0, ranges } });

            // "(-200.0 to 400.0℃)": the first number is the lower limit and the second the upper.
            m_rangeDefList.Clear();
            foreach (KeyValuePair<int, string> range in ranges)
            {
                MatchCollection limits = Regex.Matches(range.Value.Substring(Math.Max(0, range.Value.LastIndexOf('('))), @"-?\d+(\.\d+)?");
                if (2 <= limits.Count)
                {
                    m_rangeDefList.Add(new TempTurningDlg.ST_RANGE_DEF((UInt16)range.Key,
                        double.Parse(limits[0].Value, CultureInfo.InvariantCulture), double.Parse(limits[1].Value, CultureInfo.InvariantCulture)));
                }
            }
            return true;
        }

        #endregion

        #region 状態

        /// <summary>
        /// Opens the link to the module; false where it cannot be reached
        /// </summary>
        public bool StartMonitor(Form form)
        {
            return Connect();
        }

        /// <summary>
        /// Ends monitoring
        /// </summary>
        public void StopMonitor()
        {
            m_bMonitorStatus = false;
        }

        /// <summary>
        /// Sets the monitoring state
        /// </summary>
        public void SetMonitorStatus(bool bStatus)
        {
            m_bMonitorStatus = bStatus;
        }

        /// <summary>
        /// Monitoring or not
        /// </summary>
        public bool GetMonitorStatus()
        {
            return m_bMonitorStatus;
        }

        /// <summary>
        /// Sets the plotting state
        /// </summary>
        public void SetProtStatus(bool bStatus)
        {
            m_bProtStatus = bStatus;
        }

        /// <summary>
        /// Plotting or not
        /// </summary>
        public bool GetProtStatus()
        {
            return m_bProtStatus;
        }

        /// <summary>
        /// True while a device access runs
        /// </summary>
        public bool GetLockStatus()
        {
            return m_bLock;
        }

        #endregion

        #region 読み込み

        /// <summary>
        /// Input range code of each channel
        /// </summary>
        public bool GetCHInputRange(ref short[] range)
        {
            return ReadChannelWords(m_unitDB.InputRange, range);
        }

        /// <summary>
        /// Set value of each channel
        /// </summary>
        public bool GetCHTargetValSet(ref short[] values)
        {
            return ReadChannelWords(m_unitDB.TargetValSet, values);
        }

        /// <summary>
        /// Set value monitor of each channel
        /// </summary>
        public bool GetCHTargetValMonitor(ref short[] values)
        {
            return ReadChannelWords(m_unitDB.TargetValMonitor, values);
        }

        /// <summary>
        /// Control output cycle of each channel
        /// </summary>
        public bool GetControlCycle(ref short[] values)
        {
            return ReadChannelWords(m_unitDB.ControlCycle, values);
        }

        /// <summary>
        /// Mode of alarm 1 to 4 of channel 1 to 4
        /// </summary>
        public bool GetAlarmMode(int iCh, short alarmNo, ref short mode)
        {
            uint[][] alarmModes = { m_unitDB.AlarmMode1, m_unitDB.AlarmMode2, m_unitDB.AlarmMode3, m_unitDB.AlarmMode4 };
            return ReadWord(alarmModes[alarmNo - 1][iCh - 1], ref mode);
        }

        /// <summary>
        /// Error code and alarm code
        /// </summary>
        public bool GetErrAlmCode(ref short errorCode, ref short alarmCode)
        {
            return ReadWord(m_unitDB.ErrorCode, ref errorCode) && ReadWord(m_unitDB.AlarmCode, ref alarmCode);
        }

        /// <summary>
        /// Control mode (MODE_KIND) of group 1 and group 2
        /// </summary>
        public bool GetControlMode(ref short modeGR1, ref short modeGR2)
        {
            short word = 0;
            if (!ReadWord(m_unitDB.ControlMode, ref word))
            {
                return false;
            }

            int mask = (1 << (int)m_unitDB.ControlModeBitSize) - 1;
            modeGR1 = (short)((word >> (int)m_unitDB.ControlMode_GR1) & mask);
            modeGR2 = (short)((word >> (int)m_unitDB.ControlMode_GR2) & mask);
            return true;
        }

        /// <summary>
        /// Upper (range[0]) and lower (range[1]) limit of the channel's low voltage input
        /// </summary>
        public bool GetLowVoltRange(int iCh, ref int[] range)
        {
            return ReadLimits(m_unitDB.LowVoltULimit[iCh], m_unitDB.LowVoltLLimit[iCh], range);
        }

        /// <summary>
        /// Upper (range[0]) and lower (range[1]) limit of the channel's E/I input
        /// </summary>
        public bool GetExternalRange(int iCh, ref int[] range)
        {
            return ReadLimits(m_unitDB.EIUpperLimit[iCh], m_unitDB.EILowerLimit[iCh], range);
        }

        /// <summary>
        /// Upper (range[0]) and lower (range[1]) limit of an input range in raw units
        /// (value x 10^decimals of the channel)
        /// </summary>
        public bool GetInputRange(int iCh, int rangeCode, short conditionMode, ref int[] range)
        {
            short decimalPoint = 0;
            TempTurningDlg.ST_RANGE_DEF def = m_rangeDefList.Find(x => x.usSwitchType == rangeCode);
            if (def.usSwitchType != rangeCode || !ReadWord(m_unitDB.DecimalPoint[iCh], ref decimalPoint))
            {
                return false;
            }

            range[0] = (int)Math.Round(def.dMaxVal * Math.Pow(10, decimalPoint));
            range[1] = (int)Math.Round(def.dMinVal * Math.Pow(10, decimalPoint));
            return true;
        }

        /// <summary>
        /// One word of buffer memory
        /// </summary>
        public bool ReadBufferMemoryData(uint address, ref int value)
        {
            short word = 0;
            bool bRet = ReadWord(address, ref word);
            value = word;
            return bRet;
        }

        /// <summary>
        /// One bit of a word of buffer memory
        /// </summary>
        public bool ReadBufferMemoryData(uint address, uint bitPos, ref int value)
        {
            short word = 0;
            bool bRet = ReadWord(address, ref word);
            value = (word >> (int)bitPos) & 1;
            return bRet;
        }

        /// <summary>
        /// An X (operation types 0 to 15) or a Y (16 to 31)
        /// </summary>
        public bool ReadPcOneDeviceData(OPERATION_TYPE operationType, ref ON_OFF value)
        {
            bool on = false;
            bool bRet = Access(() => (OPERATION_TYPE.NO_USE_Y0 <= operationType)
                ? m_controller.ReadY((uint)operationType - 16, out on)
                : m_controller.ReadX((uint)operationType, out on));
            value = on ? ON_OFF.ON : ON_OFF.OFF;
            return bRet;
        }

        #endregion

        #region 書き込み

        /// <summary>
        /// Sets Y(operation type - 16)
        /// </summary>
        public bool WritePcOneDeviceData(OPERATION_TYPE operationType, ON_OFF value)
        {
            return Access(() => m_controller.WriteY((uint)operationType - 16, ON_OFF.ON == value));
        }

        /// <summary>
        /// Writes one word of buffer memory
        /// </summary>
        public bool WriteBufferMemoryData(uint address, int value)
        {
            return Access(() => m_controller.WriteBufferMemory(address, new short[] { (short)value }));
        }

        /// <summary>
        /// Writes one bit of a word of buffer memory
        /// </summary>
        public bool WriteBufferMemoryData(uint address, uint bitPos, int value)
        {
            short word = 0;
            if (!ReadWord(address, ref word))
            {
                return false;
            }

            int mask = 1 << (int)bitPos;
            return WriteBufferMemoryData(address, (0 != value) ? (word | mask) : (word & ~mask));
        }

        /// <summary>
        /// Writes a word as its bit pattern
        /// </summary>
        public bool WriteBufferMemoryData_Sepalate(double address, int value)
        {
            return WriteBufferMemoryData((uint)address, value);
        }

        /// <summary>
        /// Turns the error reset on, waits for the error flag to fall and turns it off again
        /// </summary>
        public bool ClearError()
        {
            OPERATION_TYPE reset = (OPERATION_TYPE)(m_unitDB.ErrorReset + 16);
            if (!WritePcOneDeviceData(reset, ON_OFF.ON))
            {
                return false;
            }

            ON_OFF errorFlag = ON_OFF.ON;
            for (int i = 0; i < CLEAR_ERROR_RETRY && ON_OFF.ON == errorFlag; i++)
            {
                if (!ReadPcOneDeviceData(OPERATION_TYPE.ERROR_FLAG, ref errorFlag))
                {
                    break;
                }
                if (ON_OFF.ON == errorFlag)
                {
                    Thread.Sleep(20);
                }
            }

            return WritePcOneDeviceData(reset, ON_OFF.OFF) && ON_OFF.OFF == errorFlag;
        }

        #endregion

        #region グリッド

        /// <summary>
        /// Appends a node row of that level with the text in the tree column
        /// </summary>
        public void GridAddNodeItem(C1FlexGrid grid, string text, int level)
        {
            Row row = grid.Rows.Add();
            row.IsNode = true;
            row.Node.Level = level;
            grid[grid.Rows.Count - 1, grid.Tree.Column] = text;
        }

        #endregion

        #region デバイスアクセス

        /// <summary>
        /// Opens the link to the selected unit once
        /// </summary>
        private bool Connect()
        {
            if (!m_bConnected)
            {
                m_bConnected = m_controller.Connect(m_unitInfo.uiStartIO);
            }
            return m_bConnected;
        }

        /// <summary>
        /// Runs one device access with the lock held
        /// </summary>
        private bool Access(Func<bool> access)
        {
            if (!Connect())
            {
                return false;
            }

            m_bLock = true;
            try
            {
                return access();
            }
            finally
            {
                m_bLock = false;
            }
        }

        /// <summary>
        /// Reads one word of buffer memory
        /// </summary>
        internal bool ReadWord(uint address, ref short value)
        {
            short[] data = new short[1];
            bool bRet = Access(() => m_controller.ReadBufferMemory(address, data));
            value = data[0];
            return bRet;
        }

        /// <summary>
        /// Reads the word of each channel
        /// </summary>
        private bool ReadChannelWords(uint[] addresses, short[] values)
        {
            for (int i = 0; i < addresses.Length && i < values.Length; i++)
            {
                if (!ReadWord(addresses[i], ref values[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads an upper and a lower limit word
        /// </summary>
        private bool ReadLimits(uint upper, uint lower, int[] range)
        {
            short upperValue = 0;
            short lowerValue = 0;
            if (!ReadWord(upper, ref upperValue) || !ReadWord(lower, ref lowerValue))
            {
                return false;
            }

            range[0] = upperValue;
            range[1] = lowerValue;
            return true;
        }

        #endregion
    }
}
