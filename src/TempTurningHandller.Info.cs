using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.Common;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// Handler of the temperature control tool: error and alarm details, sensor compensation
    /// </summary>
    internal partial class TempTurningHandller
    {
        #region 型

        /// <summary>
        /// Cause and action of one error or alarm code
        /// </summary>
        private struct ST_CODE_INFO
        {
            /// <summary>
            /// Cause
            /// </summary>
            public string m_szCause;

            /// <summary>
            /// Action
            /// </summary>
            public string m_szSolution;
        }

        /// <summary>
        /// Error and alarm codes of the data file
        /// </summary>
        private struct ST_CODE_TABLE
        {
            /// <summary>
            /// Error code to its cause and action
            /// </summary>
            public Dictionary<int, ST_CODE_INFO> m_Errors;

            /// <summary>
            /// Alarm code to its cause and action
            /// </summary>
            public Dictionary<int, ST_CODE_INFO> m_Alarms;
        }

        #endregion

        #region フィールド宣言

        // Data file of the error and alarm codes, next to TempTurning.dll
        private const string ERROR_CODE_FILE_NAME = "ErrorCodes.txt";
        // Section line of the error codes
        private const string ERROR_SECTION = "[ERROR]";
        // Section line of the alarm codes
        private const string ALARM_SECTION = "[ALARM]";

        // The codes of the data file, loaded once per process
        private static ST_CODE_TABLE s_codeTable;

        #endregion

        #region エラー・アラーム詳細

        /// <summary>
        /// Looks up the cause and action of an error code
        /// </summary>
        /// <param name="code">Error code</param>
        /// <param name="info">Filled with the code, cause and action when found; unchanged otherwise</param>
        /// <returns><c>true</c> found / <c>false</c> not in the data file, or no data file</returns>
        public bool GetErrorInfo(int code, ref ST_ERROR_INFO info)
        {
            ST_CODE_INFO found;
            if (!GetCodeTable().m_Errors.TryGetValue(code, out found))
            {
                return false;
            }

            info.iErrorCode = code;
            info.szCause = found.m_szCause;
            info.szSolution = found.m_szSolution;
            return true;
        }

        /// <summary>
        /// Looks up the cause and action of an alarm code
        /// </summary>
        /// <param name="code">Alarm code</param>
        /// <param name="info">Filled with the code, cause and action when found; unchanged otherwise</param>
        /// <returns><c>true</c> found / <c>false</c> not in the data file, or no data file</returns>
        public bool GetAlarmInfo(int code, ref ST_ALARM_INFO info)
        {
            ST_CODE_INFO found;
            if (!GetCodeTable().m_Alarms.TryGetValue(code, out found))
            {
                return false;
            }

            info.iAlarmCode = code;
            info.szCause = found.m_szCause;
            info.szSolution = found.m_szSolution;
            return true;
        }

        /// <summary>
        /// The codes of the data file, loaded on first use. A missing file gives no codes
        /// </summary>
        private static ST_CODE_TABLE GetCodeTable()
        {
            if (null == s_codeTable.m_Errors)
            {
                string directory = Path.GetDirectoryName(typeof(TempTurningHandller).Assembly.Location);
                s_codeTable = LoadCodeTable(Path.Combine(directory, ERROR_CODE_FILE_NAME));
            }
            return s_codeTable;
        }

        /// <summary>
        /// Reads the data file: "[ERROR]" and "[ALARM]" sections of "code&lt;TAB&gt;cause&lt;TAB&gt;action"
        /// lines, the code hex with 0x; "#" lines and empty lines are skipped
        /// </summary>
        /// <param name="path">Data file</param>
        /// <returns>The codes; none when the file does not exist</returns>
        private static ST_CODE_TABLE LoadCodeTable(string path)
        {
            ST_CODE_TABLE table = new ST_CODE_TABLE();
            table.m_Errors = new Dictionary<int, ST_CODE_INFO>();
            table.m_Alarms = new Dictionary<int, ST_CODE_INFO>();
            if (!File.Exists(path))
            {
                return table;
            }

            Dictionary<int, ST_CODE_INFO> section = null;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (0 == line.Trim().Length || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                if (ERROR_SECTION == line.Trim())
                {
                    section = table.m_Errors;
                    continue;
                }
                if (ALARM_SECTION == line.Trim())
                {
                    section = table.m_Alarms;
                    continue;
                }

                string[] columns = line.Split('\t');
                ST_CODE_INFO info = new ST_CODE_INFO();
                info.m_szCause = columns[1];
                info.m_szSolution = columns[2];
                section.Add(Convert.ToInt32(columns[0], 16), info);
            }
            return table;
        }

        #endregion

        #region センサー補正

        /// <summary>
        /// Reads each channel's sensor compensation value, shows them in the sensor compensation
        /// dialog and writes the values back on OK
        /// </summary>
        /// <returns>
        /// (int)SENSORCOMP_DIALOG_RESULT: SUCCESS when the values were written, FAIL when a read
        /// or a write failed (after showing IDS_TEMPTURNING_COMPESATION_ERR), CANCELL on Cancel
        /// (nothing written)
        /// </returns>
        public int OpenSensorComp()
        {
            StringTable stringTable = StringTable.CreateStringTable<TempTurningHandller>(this);
            uint[] addresses = m_unitDB.SensorComp;

            short[] values = new short[addresses.Length];
            for (int i = 0; i < addresses.Length; i++)
            {
                if (!ReadWord(addresses[i], ref values[i]))
                {
                    ShowCompensationError(stringTable);
                    return (int)TempTurningDlg.SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_FAIL;
                }
            }

            short[] newValues;
            using (SensorCompDlg dlg = new SensorCompDlg())
            {
                dlg.SetValues(values);
                if (DialogResult.OK != dlg.ShowDialog())
                {
                    return (int)TempTurningDlg.SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_CANCELL;
                }
                newValues = dlg.GetValues();
            }

            for (int i = 0; i < addresses.Length && i < newValues.Length; i++)
            {
                if (!WriteBufferMemoryData(addresses[i], newValues[i]))
                {
                    ShowCompensationError(stringTable);
                    return (int)TempTurningDlg.SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_FAIL;
                }
            }
            return (int)TempTurningDlg.SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_SUCCESS;
        }

        /// <summary>
        /// Shows that the sensor compensation could not be read or written
        /// </summary>
        /// <param name="stringTable">String table</param>
        private static void ShowCompensationError(StringTable stringTable)
        {
            MessageBox.Show(stringTable.GetString(StringID.IDS_TEMPTURNING_COMPESATION_ERR),
                            stringTable.GetString(GXW3StringID.THTC_MENU_OPTION_SENSOR),
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion
    }
}
