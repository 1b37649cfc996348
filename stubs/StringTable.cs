// Stand-in for the host program's string table (Mileria.GXW3.Resource.StringTable.Managed).
// Only the members the dialog names are here. The texts are English and come from
// StringTable.txt, copied next to Stubs.dll; see the top of that file for its format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Mileria.GXW3.Resource.StringTable.Managed
{
    /// <summary>
    /// String ids of the host's string table that the dialog names. The dialog also casts its own
    /// ids, 2000000 and up (see src/StringID.cs), to this type, so the named members use 1 to 82.
    /// In StringTable.txt the named members are written by name and the cast ids by number.
    /// </summary>
    public enum GXW3StringID
    {
        /// <summary>
        /// Trace info name of an alarm mode, a format with {0} for the alarm number 1 to 4; the
        /// same format as THTC_TSC_TARGET_PARAM_NAME_ALARM
        /// </summary>
        GXW3ID_STR_ALMMD_TEMP2 = 1,

        /// <summary>
        /// Trace info name of the control cycles
        /// </summary>
        GXW3ID_STR_CHANNEL_CONTROL_CYCLE = 2,

        /// <summary>
        /// Plot button text after plotting has stopped
        /// </summary>
        GXW3ID_STR_CONTINUE = 3,

        /// <summary>
        /// Trace info name of the control modes; equals SID_50252
        /// </summary>
        GXW3ID_STR_CONTROL_MODE = 4,

        /// <summary>
        /// Title of the dialog that opens a trace data file
        /// </summary>
        GXW3ID_STR_DATA_INPUT = 5,

        /// <summary>
        /// Title of the dialog that saves a trace data file
        /// </summary>
        GXW3ID_STR_DATA_OUTPUT = 6,

        /// <summary>
        /// Unit text for degrees Celsius
        /// </summary>
        GXW3ID_STR_ENGINEERING_UNIT_TEMP_DEGREE_CELSIUS = 7,

        /// <summary>
        /// Unit text for degrees Fahrenheit
        /// </summary>
        GXW3ID_STR_ENGINEERING_UNIT_TEMP_DEGREE_FAHRENHEIT = 8,

        /// <summary>
        /// Message: reading from the unit failed during monitoring
        /// </summary>
        GXW3ID_STR_MONITOR_ERROR_HAPPEND = 9,

        /// <summary>
        /// Plot status while plotting
        /// </summary>
        GXW3ID_STR_PROT_START = 10,

        /// <summary>
        /// Plot status after plotting has stopped; equals STRID_STATUS_STOP
        /// </summary>
        GXW3ID_STR_PROT_STOP = 11,

        /// <summary>
        /// Trace info name of the input ranges; contains THTC_TSC_TARGET_PARAM_NAME_DBSENSOR
        /// </summary>
        GXW3ID_STR_RANGE = 12,

        /// <summary>
        /// Plot button text while plotting
        /// </summary>
        GXW3ID_STR_STOP_GATHER = 13,

        /// <summary>
        /// Unit text for counts; equals ML_GXW3_USRTL_0540
        /// </summary>
        GXW3ID_STR_TIMES = 14,

        /// <summary>
        /// Trace info name of the zone counts
        /// </summary>
        GXW3ID_STR_ZONE_COUNT = 15,

        /// <summary>
        /// Text shown for error or alarm code 0; equals STRID_TXT_UNKNOWN
        /// </summary>
        INFOID_STR_DELETE_CHARACTER_STRING = 16,

        /// <summary>
        /// Message: no item is registered for monitoring
        /// </summary>
        INFOID_STR_GR_SELECT_DATA = 17,

        /// <summary>
        /// Name of the proportional band item
        /// </summary>
        ML_GXW3_USRTL_0527 = 18,

        /// <summary>
        /// Unit text for degrees Celsius in the grids
        /// </summary>
        ML_GXW3_USRTL_0536 = 19,

        /// <summary>
        /// Unit text for degrees Fahrenheit in the grids
        /// </summary>
        ML_GXW3_USRTL_0537 = 20,

        /// <summary>
        /// Unit text for counts in the grids; equals GXW3ID_STR_TIMES
        /// </summary>
        ML_GXW3_USRTL_0540 = 21,

        /// <summary>
        /// Message: the number of trace points has reached its limit
        /// </summary>
        MSGID_UPPER_LIMIT_TEMPTYPE = 22,

        /// <summary>
        /// Name of the control mode row of a trace data file; equals GXW3ID_STR_CONTROL_MODE
        /// </summary>
        SID_50252 = 23,

        /// <summary>
        /// Trace data file: device configuration line
        /// </summary>
        SID_51001 = 24,

        /// <summary>
        /// Yes/no question asked before a trace data file is opened
        /// </summary>
        SID_51002 = 25,

        /// <summary>
        /// Trace data file: heading of the unit model name line
        /// </summary>
        SID_51005 = 26,

        /// <summary>
        /// Trace data file: heading of the column name row
        /// </summary>
        SID_51006 = 27,

        /// <summary>
        /// Trace data file: heading of the colour row
        /// </summary>
        SID_51007 = 28,

        /// <summary>
        /// Trace data file: heading of the visibility row
        /// </summary>
        SID_51008 = 29,

        /// <summary>
        /// Top node of the monitor grid when a trace data file is loaded
        /// </summary>
        SID_52000 = 30,

        /// <summary>
        /// Message: there is no trace data to save
        /// </summary>
        SID_53002 = 31,

        /// <summary>
        /// Trace data file: marker line that ends the trace info rows
        /// </summary>
        SID_53504 = 32,

        /// <summary>
        /// Message: the error has been cleared
        /// </summary>
        STRID_MSG_COMPLETE_CLEAR = 33,

        /// <summary>
        /// Yes/no question asked before the error is cleared
        /// </summary>
        STRID_MSG_CONFIRM_ERROR_CLEAR = 34,

        /// <summary>
        /// Top node of the monitor grid
        /// </summary>
        STRID_PROT_MONITOR = 35,

        /// <summary>
        /// Name of the set value monitor item; equals THTC_TSC_TARGET_PARAM_NAME_MON
        /// </summary>
        STRID_PROT_RM_PRESS = 36,

        /// <summary>
        /// Name of the set value item; equals THTC_TSC_TARGET_PARAM_NAME_SV
        /// </summary>
        STRID_PROT_RM_TEMP = 37,

        /// <summary>
        /// Name of the target value series
        /// </summary>
        STRID_PROT_TARGET_VALUE = 38,

        /// <summary>
        /// Plot status after plotting has stopped; equals GXW3ID_STR_PROT_STOP
        /// </summary>
        STRID_STATUS_STOP = 39,

        /// <summary>
        /// Title suffix while the unit is monitored
        /// </summary>
        STRID_SYSTEM_MONITOR = 40,

        /// <summary>
        /// Text of an error or alarm code label that holds no code; equals
        /// INFOID_STR_DELETE_CHARACTER_STRING and THTC_LBL_MONVAL
        /// </summary>
        STRID_TXT_UNKNOWN = 41,

        /// <summary>
        /// Dialog title once monitoring has started or stopped
        /// </summary>
        STRID_UNITFORM_TEMPTURN = 42,

        /// <summary>
        /// Axis unit text for counts
        /// </summary>
        STRID_UNIT_NONE = 43,

        /// <summary>
        /// Axis unit text for degrees Celsius
        /// </summary>
        STRID_UNIT_TEMP_C = 44,

        /// <summary>
        /// Axis unit text for degrees Fahrenheit
        /// </summary>
        STRID_UNIT_TEMP_F = 45,

        /// <summary>
        /// Error clear button
        /// </summary>
        THTC_BTN_ERR_CLEAR = 46,

        /// <summary>
        /// Error detail button
        /// </summary>
        THTC_BTN_ERR_DETAIL = 47,

        /// <summary>
        /// Trace clear button
        /// </summary>
        THTC_BTN_TRACE_CLEAR = 48,

        /// <summary>
        /// Control instruction grid: channel column heading, followed by 1 to 4
        /// </summary>
        THTC_GRID_CTRL_ODR_COL_CHANGE = 49,

        /// <summary>
        /// Grid column heading: item
        /// </summary>
        THTC_GRID_MON_STATUS_COL_ITEM = 50,

        /// <summary>
        /// Grid column heading: unit
        /// </summary>
        THTC_GRID_MON_STATUS_COL_UNIT = 51,

        /// <summary>
        /// Grid column heading: value
        /// </summary>
        THTC_GRID_MON_STATUS_COL_VAL = 52,

        /// <summary>
        /// Monitor status group box
        /// </summary>
        THTC_GRP_MON_STATUS = 53,

        /// <summary>
        /// Title suffix when the dialog opens
        /// </summary>
        THTC_GXW3_MENU_LBL_SCAN = 54,

        /// <summary>
        /// Dialog title when the dialog opens
        /// </summary>
        THTC_GXW3_MENU_TITLE = 55,

        /// <summary>
        /// Alarm code label
        /// </summary>
        THTC_LBL_ALARM_CD = 56,

        /// <summary>
        /// Prefix of the alarm value item names, followed by 1 to 4
        /// </summary>
        THTC_LBL_ALARM_MON = 57,

        /// <summary>
        /// Error code label
        /// </summary>
        THTC_LBL_ERR_CD = 58,

        /// <summary>
        /// Guidance text under the charts
        /// </summary>
        THTC_LBL_GUIDANCE_MSG = 59,

        /// <summary>
        /// Initial text of the error and alarm code values; equals STRID_TXT_UNKNOWN
        /// </summary>
        THTC_LBL_MONVAL = 60,

        /// <summary>
        /// Initial plot status
        /// </summary>
        THTC_LBL_PROT_STATUS = 61,

        /// <summary>
        /// Target unit label
        /// </summary>
        THTC_LBL_TARGET_UNIT = 62,

        /// <summary>
        /// Time label
        /// </summary>
        THTC_LBL_TIMEVAL = 63,

        /// <summary>
        /// Option menu
        /// </summary>
        THTC_MENU_OPTION = 64,

        /// <summary>
        /// Option menu: sensor compensation
        /// </summary>
        THTC_MENU_OPTION_SENSOR = 65,

        /// <summary>
        /// File menu: close
        /// </summary>
        THTC_MNU_CLOSE = 66,

        /// <summary>
        /// File menu
        /// </summary>
        THTC_MNU_FILE = 67,

        /// <summary>
        /// File menu: open
        /// </summary>
        THTC_MNU_OPEN = 68,

        /// <summary>
        /// Operation menu
        /// </summary>
        THTC_MNU_OPERATION = 69,

        /// <summary>
        /// Operation menu: start plotting; also the initial plot button text
        /// </summary>
        THTC_MNU_OPERATION_START = 70,

        /// <summary>
        /// Operation menu: stop plotting
        /// </summary>
        THTC_MNU_OPERATION_STOP = 71,

        /// <summary>
        /// File menu: save
        /// </summary>
        THTC_MNU_SAVE = 72,

        /// <summary>
        /// Setting menu
        /// </summary>
        THTC_MNU_SETTING = 73,

        /// <summary>
        /// Setting menu: monitor registration
        /// </summary>
        THTC_MNU_SETTING_REGIST = 74,

        /// <summary>
        /// Setting menu: monitor screen settings
        /// </summary>
        THTC_MNU_SETTING_SAMPLING = 75,

        /// <summary>
        /// Celsius unit text at the end of a profile range text (one character)
        /// </summary>
        THTC_MONITOR_TEMP_C = 76,

        /// <summary>
        /// Fahrenheit unit text at the end of a profile range text (two characters)
        /// </summary>
        THTC_MONITOR_TEMP_F = 77,

        /// <summary>
        /// Message: the connected unit is not supported
        /// </summary>
        THTC_MSGERR_312 = 78,

        /// <summary>
        /// Name of an alarm mode trace info, a format with {0} for the alarm number; the same
        /// format as GXW3ID_STR_ALMMD_TEMP2
        /// </summary>
        THTC_TSC_TARGET_PARAM_NAME_ALARM = 79,

        /// <summary>
        /// Part of the input range trace info name (GXW3ID_STR_RANGE) that finds it
        /// </summary>
        THTC_TSC_TARGET_PARAM_NAME_DBSENSOR = 80,

        /// <summary>
        /// Name of the set value monitor item; equals STRID_PROT_RM_PRESS
        /// </summary>
        THTC_TSC_TARGET_PARAM_NAME_MON = 81,

        /// <summary>
        /// Name of the set value item; equals STRID_PROT_RM_TEMP
        /// </summary>
        THTC_TSC_TARGET_PARAM_NAME_SV = 82
    }

    /// <summary>
    /// Gives the text of a string id in the table's culture
    /// </summary>
    public class StringTable
    {
        #region Types

        /// <summary>
        /// The loaded data file
        /// </summary>
        private class TableData
        {
            /// <summary>
            /// Culture named in the file, such as "en-US"
            /// </summary>
            public string Culture;

            /// <summary>
            /// Texts by id
            /// </summary>
            public readonly Dictionary<GXW3StringID, string> Texts = new Dictionary<GXW3StringID, string>();
        }

        #endregion

        #region Constants

        // Data file with the texts, next to Stubs.dll
        private const string DATA_FILE_NAME = "StringTable.txt";

        // Id of the line that names the culture
        private const string CULTURE_KEY = "culture";

        #endregion

        #region Fields

        // The data, loaded once per process
        private static TableData s_data;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a table; use CreateStringTable
        /// </summary>
        private StringTable()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Creates the string table for an owner. The owner is not used; every table gives the
        /// same texts. The data file is read on the first call and kept for the process.
        /// </summary>
        /// <typeparam name="T">Owner type</typeparam>
        /// <param name="owner">Owner, such as the dialog</param>
        /// <returns>The string table</returns>
        public static StringTable CreateStringTable<T>(T owner)
        {
            GetData();
            return new StringTable();
        }

        /// <summary>
        /// Gets the text of an id
        /// </summary>
        /// <param name="id">String id, a named member or a number cast to GXW3StringID</param>
        /// <returns>The text, or an empty string when the data file has no line for the id</returns>
        public string GetString(GXW3StringID id)
        {
            string text;
            return GetData().Texts.TryGetValue(id, out text) ? text : string.Empty;
        }

        /// <summary>
        /// Gets the culture of the texts
        /// </summary>
        /// <returns>The culture named in the data file, "en-US"</returns>
        public string GetCulture()
        {
            return GetData().Culture;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Gets the data, loading the data file the first time
        /// </summary>
        /// <returns>The data</returns>
        private static TableData GetData()
        {
            if (s_data == null)
            {
                s_data = LoadData(Path.Combine(Path.GetDirectoryName(typeof(StringTable).Assembly.Location), DATA_FILE_NAME));
            }
            return s_data;
        }

        /// <summary>
        /// Reads the data file (UTF-8). Each line is "id&lt;TAB&gt;text": the id is "culture",
        /// a GXW3StringID member name, or a decimal number for an id cast from a number. The
        /// text is everything after the tab up to the line end and is not trimmed; "\n" in it
        /// stands for a line break. Lines starting with "#" and empty lines are skipped.
        /// </summary>
        /// <param name="path">Data file path</param>
        /// <returns>The data</returns>
        private static TableData LoadData(string path)
        {
            TableData data = new TableData();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.Length == 0 || line[0] == '#')
                {
                    continue;
                }

                int tab = line.IndexOf('\t');
                string key = line.Substring(0, tab);
                string text = line.Substring(tab + 1).Replace("\\n", "\n");
                int number;
                if (key == CULTURE_KEY)
                {
                    data.Culture = text;
                }
                else if (int.TryParse(key, NumberStyles.None, CultureInfo.InvariantCulture, out number))
                {
                    data.Texts[(GXW3StringID)number] = text;
                }
                else
                {
                    data.Texts[(GXW3StringID)Enum.Parse(typeof(GXW3StringID), key)] = text;
                }
            }
            return data;
        }

        #endregion
    }
}
