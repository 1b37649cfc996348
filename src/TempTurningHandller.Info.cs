using System;
using System.Collections.Generic;
using System.Globalization;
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
        private class CodeInfo
        {
            /// <summary>
            /// Cause
            /// </summary>
            public string Cause;

            /// <summary>
            /// Action
            /// </summary>
            public string Solution;
        }

        /// <summary>
        /// Error and alarm codes of the data file
        /// </summary>
        private class CodeTable
        {
            /// <summary>
            /// Error code to its cause and action
            /// </summary>
            public readonly Dictionary<int, CodeInfo> Errors = new Dictionary<int, CodeInfo>();

            /// <summary>
            /// Alarm code to its cause and action
            /// </summary>
            public readonly Dictionary<int, CodeInfo> Alarms = new Dictionary<int, CodeInfo>();
        }

        #endregion

        #region フィールド宣言

        // Data file of the error and alarm codes, next to TempTurning.dll
        private const string ERROR_CODE_FILE_NAME = "ErrorCodes.txt";
        // Section line of the error codes
        private const string ERROR_SECTION = "[ERROR]";
        // Section line of the alarm codes
        private const string ALARM_SECTION = "[ALARM]";
        // Prefix of a code in the data file
        private const string HEX_PREFIX = "0x";

        // Guards s_codeTable
        private static readonly object s_codeTableLock = new object();
        // The codes of the data file, loaded once per process
        private static CodeTable s_codeTable;

        #endregion

        #region エラー・アラーム詳細

        /// <summary>
        /// Looks up the cause and action of an error code
        /// </summary>
        /// <param name="code">Error code (the low 16 bits count)</param>
        /// <param name="info">Filled with the code, cause and action when found; unchanged otherwise</param>
        /// <returns><c>true</c> found / <c>false</c> not in the data file, or no data file</returns>
        public bool GetErrorInfo(int code, ref ST_ERROR_INFO info)
        {
            CodeInfo found;
            if (!GetCodeTable().Errors.TryGetValue(code & 0xFFFF, out found))
            {
                return false;
            }

            info.iErrorCode = code & 0xFFFF;
            info.szCause = found.Cause;
            info.szSolution = found.Solution;
            return true;
        }

        /// <summary>
        /// Looks up the cause and action of an alarm code
        /// </summary>
        /// <param name="code">Alarm code (the low 16 bits count)</param>
        /// <param name="info">Filled with the code, cause and action when found; unchanged otherwise</param>
        /// <returns><c>true</c> found / <c>false</c> not in the data file, or no data file</returns>
        public bool GetAlarmInfo(int code, ref ST_ALARM_INFO info)
        {
            CodeInfo found;
            if (!GetCodeTable().Alarms.TryGetValue(code & 0xFFFF, out found))
            {
                return false;
            }

            info.iAlarmCode = code & 0xFFFF;
            info.szCause = found.Cause;
            info.szSolution = found.Solution;
            return true;
        }

        /// <summary>
        /// The codes of the data file, loaded on first use. A missing file gives no codes
        /// </summary>
        private static CodeTable GetCodeTable()
        {
            lock (s_codeTableLock)
            {
                if (null == s_codeTable)
                {
                    string directory = Path.GetDirectoryName(typeof(TempTurningHandller).Assembly.Location);
                    if (string.IsNullOrEmpty(directory))
                    {
                        directory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    s_codeTable = LoadCodeTable(Path.Combine(directory, ERROR_CODE_FILE_NAME));
                }
                return s_codeTable;
            }
        }

        /// <summary>
        /// Reads the data file: "[ERROR]" and "[ALARM]" sections of "code&lt;TAB&gt;cause&lt;TAB&gt;action"
        /// lines, the code hex with 0x; "#" lines and empty lines are skipped
        /// </summary>
        /// <param name="path">Data file</param>
        /// <returns>The codes; none when the file does not exist</returns>
        /// <exception cref="FormatException">A line that is not of that form</exception>
        private static CodeTable LoadCodeTable(string path)
        {
            CodeTable table = new CodeTable();
            if (!File.Exists(path))
            {
                return table;
            }

            Dictionary<int, CodeInfo> section = null;
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                if (0 == line.Trim().Length || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }

                string where = path + " line " + (i + 1) + ": ";
                if (ERROR_SECTION == line.Trim())
                {
                    section = table.Errors;
                    continue;
                }
                if (ALARM_SECTION == line.Trim())
                {
                    section = table.Alarms;
                    continue;
                }

                string[] columns = line.Split('\t');
                int code;
                if (null == section)
                {
                    throw new FormatException(where + "a code before the [ERROR] or [ALARM] line");
                }
                if (3 != columns.Length)
                {
                    throw new FormatException(where + "expected code<TAB>cause<TAB>action");
                }
                if (!columns[0].StartsWith(HEX_PREFIX, StringComparison.OrdinalIgnoreCase) ||
                    !int.TryParse(columns[0].Substring(HEX_PREFIX.Length), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code) ||
                    0xFFFF < code)
                {
                    throw new FormatException(where + "the code is not a 16 bit hex number with 0x");
                }
                if (section.ContainsKey(code))
                {
                    throw new FormatException(where + "code " + columns[0] + " is given twice");
                }
                section.Add(code, new CodeInfo { Cause = columns[1], Solution = columns[2] });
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
