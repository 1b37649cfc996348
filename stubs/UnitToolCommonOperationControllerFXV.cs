// Stand-in for the host program's controller link, with a simulated module in place of the
// device. The modules fitted to the controller and their start values come from
// SimulatedModules.txt, copied next to Stubs.dll. A simulated module is a plain device: each
// status X follows the Y command of the same number, and the error reset Y clears the error code
// and the error flag. Nothing else changes by itself. The class also shows the host's unit
// selection, a small modal list of the fitted modules.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Mileria.GXW3.BusinessRule.UnitTool.IUnitToolCommonOperationControllerFXV
{
    /// <summary>
    /// Link to the modules fitted to the controller. The modules are simulated and shared by every
    /// instance in the process, like a real device shared by every connection.
    /// </summary>
    public class UnitToolCommonOperationControllerFXV
    {
        #region Types

        /// <summary>
        /// A unit code and its model name, as the tool lists the units it supports
        /// </summary>
        public struct ST_GD2COMUIINTELLITOOL_UNITCODETYPE
        {
            /// <summary>
            /// Unit code, such as 0x61C0
            /// </summary>
            public uint uiUnitCode;

            /// <summary>
            /// Model name
            /// </summary>
            public string szModelName;

            /// <summary>
            /// Creates a unit code entry
            /// </summary>
            /// <param name="unitCode">Unit code</param>
            /// <param name="modelName">Model name</param>
            public ST_GD2COMUIINTELLITOOL_UNITCODETYPE(uint unitCode, string modelName)
            {
                uiUnitCode = unitCode;
                szModelName = modelName;
            }
        }

        /// <summary>
        /// A module fitted to the controller
        /// </summary>
        public struct ST_UNIT_INFO
        {
            /// <summary>
            /// Start I/O number
            /// </summary>
            public uint uiStartIO;

            /// <summary>
            /// Unit code
            /// </summary>
            public uint uiUnitCode;

            /// <summary>
            /// Model name
            /// </summary>
            public string szModelName;
        }

        /// <summary>
        /// One simulated module: its buffer memory, X inputs and Y outputs
        /// </summary>
        private class SimulatedModule
        {
            /// <summary>
            /// The module as listed to the tool
            /// </summary>
            public ST_UNIT_INFO Info;

            /// <summary>
            /// Buffer memory, 16-bit words
            /// </summary>
            public readonly short[] Words = new short[BUFFER_MEMORY_SIZE];

            /// <summary>
            /// X0 to XF
            /// </summary>
            public readonly bool[] X = new bool[IO_POINTS];

            /// <summary>
            /// Y0 to YF
            /// </summary>
            public readonly bool[] Y = new bool[IO_POINTS];
        }

        #endregion

        #region Constants

        // Data file with the fitted modules and their start values, next to Stubs.dll
        private const string DATA_FILE_NAME = "SimulatedModules.txt";
        // Buffer memory words per module (addresses 0 to 1299)
        private const int BUFFER_MEMORY_SIZE = 1300;
        // X and Y points per module (0 to F)
        private const int IO_POINTS = 16;
        // Error reset command Y2
        private const uint Y_ERROR_RESET = 2u;
        // Error flag X2
        private const uint X_ERROR_FLAG = 2u;
        // Error code word
        private const uint ERROR_CODE_ADDRESS = 0u;
        // Status X that follow the Y of the same number: X1, X4-X7, X8, X9, XB
        private static readonly uint[] FOLLOWING_X = { 1u, 4u, 5u, 6u, 7u, 8u, 9u, 0xBu };

        #endregion

        #region Fields

        /// <summary>
        /// Test hook: the answer the next unit selection gives without showing the dialog: an
        /// index into the offered (supported) list, or -1 for Cancel; null shows the dialog.
        /// Reset to null after use.
        /// </summary>
        public static int? NextSelectAnswer;

        // The simulated modules in data file order, loaded once
        private static List<SimulatedModule> s_modules;
        // The module this instance is connected to, or null
        private SimulatedModule m_connected;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a link that is not yet connected
        /// </summary>
        public UnitToolCommonOperationControllerFXV()
        {
            m_connected = null;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the modules fitted to the controller, from the data file
        /// </summary>
        /// <returns>The fitted modules in data file order</returns>
        public ST_UNIT_INFO[] GetUnitList()
        {
            List<SimulatedModule> modules = GetModules();
            ST_UNIT_INFO[] list = new ST_UNIT_INFO[modules.Count];
            for (int i = 0; i < modules.Count; i++)
            {
                list[i] = modules[i].Info;
            }
            return list;
        }

        /// <summary>
        /// Shows a small modal list of the fitted modules whose unit code is in the supported
        /// list, with OK and Cancel. When NextSelectAnswer is set, gives that answer instead of
        /// showing the list and resets it to null.
        /// </summary>
        /// <param name="supported">Supported unit codes</param>
        /// <param name="selected">The chosen module</param>
        /// <returns>false on Cancel or when no fitted module is supported</returns>
        public bool ShowUnitSelectDialog(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] supported, out ST_UNIT_INFO selected)
        {
            selected = new ST_UNIT_INFO();

            int? answer = NextSelectAnswer;
            NextSelectAnswer = null;

            List<ST_UNIT_INFO> offered = new List<ST_UNIT_INFO>();
            foreach (ST_UNIT_INFO unit in GetUnitList())
            {
                if (IsSupported(supported, unit.uiUnitCode))
                {
                    offered.Add(unit);
                }
            }
            if (offered.Count == 0)
            {
                return false;
            }

            int index;
            if (answer.HasValue)
            {
                index = answer.Value;
            }
            else
            {
                index = ShowSelectForm(offered);
            }
            if (index < 0 || index >= offered.Count)
            {
                return false;
            }

            selected = offered[index];
            return true;
        }

        /// <summary>
        /// Connects to the module at a start I/O number
        /// </summary>
        /// <param name="startIO">Start I/O number</param>
        /// <returns>false when no module is fitted at that start I/O</returns>
        public bool Connect(uint startIO)
        {
            foreach (SimulatedModule module in GetModules())
            {
                if (module.Info.uiStartIO == startIO)
                {
                    m_connected = module;
                    return true;
                }
            }
            m_connected = null;
            return false;
        }

        /// <summary>
        /// Reads data.Length words of buffer memory from an address
        /// </summary>
        /// <param name="address">First word address</param>
        /// <param name="data">Receives the words</param>
        /// <returns>false when not connected or out of range</returns>
        public bool ReadBufferMemory(uint address, short[] data)
        {
            if (m_connected == null || !IsInBufferMemory(address, data))
            {
                return false;
            }
            Array.Copy(m_connected.Words, (int)address, data, 0, data.Length);
            return true;
        }

        /// <summary>
        /// Writes data.Length words of buffer memory from an address
        /// </summary>
        /// <param name="address">First word address</param>
        /// <param name="data">Words to write</param>
        /// <returns>false when not connected or out of range</returns>
        public bool WriteBufferMemory(uint address, short[] data)
        {
            if (m_connected == null || !IsInBufferMemory(address, data))
            {
                return false;
            }
            Array.Copy(data, 0, m_connected.Words, (int)address, data.Length);
            return true;
        }

        /// <summary>
        /// Reads an X input
        /// </summary>
        /// <param name="number">X number, 0 to 15 (X0 to XF)</param>
        /// <param name="on">The input state</param>
        /// <returns>false when not connected or the number is out of range</returns>
        public bool ReadX(uint number, out bool on)
        {
            on = false;
            if (m_connected == null || number >= IO_POINTS)
            {
                return false;
            }
            on = m_connected.X[number];
            return true;
        }

        /// <summary>
        /// Reads a Y output
        /// </summary>
        /// <param name="number">Y number, 0 to 15 (Y0 to YF)</param>
        /// <param name="on">The output state</param>
        /// <returns>false when not connected or the number is out of range</returns>
        public bool ReadY(uint number, out bool on)
        {
            on = false;
            if (m_connected == null || number >= IO_POINTS)
            {
                return false;
            }
            on = m_connected.Y[number];
            return true;
        }

        /// <summary>
        /// Writes a Y output. The status X of the same number follows it (X1, X4-X7, X8, X9,
        /// XB); turning the error reset Y2 on clears the error code word and the error flag X2.
        /// </summary>
        /// <param name="number">Y number, 0 to 15 (Y0 to YF)</param>
        /// <param name="on">The output state</param>
        /// <returns>false when not connected or the number is out of range</returns>
        public bool WriteY(uint number, bool on)
        {
            if (m_connected == null || number >= IO_POINTS)
            {
                return false;
            }
            m_connected.Y[number] = on;
            if (Array.IndexOf(FOLLOWING_X, number) >= 0)
            {
                m_connected.X[number] = on;
            }
            if (number == Y_ERROR_RESET && on)
            {
                m_connected.Words[ERROR_CODE_ADDRESS] = 0;
                m_connected.X[X_ERROR_FLAG] = false;
            }
            return true;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Gets the simulated modules, loading the data file the first time
        /// </summary>
        /// <returns>The simulated modules</returns>
        private static List<SimulatedModule> GetModules()
        {
            if (s_modules == null)
            {
                s_modules = LoadModules(GetDataFilePath());
            }
            return s_modules;
        }

        /// <summary>
        /// Gets the data file path next to this assembly
        /// </summary>
        /// <returns>The data file path</returns>
        private static string GetDataFilePath()
        {
            string directory = Path.GetDirectoryName(typeof(UnitToolCommonOperationControllerFXV).Assembly.Location);
            return Path.Combine(directory, DATA_FILE_NAME);
        }

        /// <summary>
        /// Reads the fitted modules and their start values.
        /// Lines: "module &lt;start I/O hex&gt; &lt;unit code hex&gt; &lt;model name&gt;" starts a
        /// module; "word &lt;address&gt; &lt;value&gt; ..." sets consecutive words from the
        /// address; "x &lt;number hex&gt; &lt;0|1&gt;" and "y &lt;number hex&gt; &lt;0|1&gt;" set
        /// an input or output. Addresses and values are decimal, or hex with 0x. "#" starts a
        /// comment.
        /// </summary>
        /// <param name="path">Data file path</param>
        /// <returns>The modules in file order</returns>
        private static List<SimulatedModule> LoadModules(string path)
        {
            List<SimulatedModule> modules = new List<SimulatedModule>();
            SimulatedModule current = null;
            foreach (string text in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = text;
                int comment = line.IndexOf('#');
                if (comment >= 0)
                {
                    line = line.Substring(0, comment);
                }
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }

                string keyword = parts[0].ToLowerInvariant();
                if (keyword == "module")
                {
                    current = new SimulatedModule();
                    current.Info.uiStartIO = Convert.ToUInt32(parts[1], 16);
                    current.Info.uiUnitCode = Convert.ToUInt32(parts[2], 16);
                    current.Info.szModelName = string.Join(" ", parts, 3, parts.Length - 3);
                    modules.Add(current);
                }
                else if (keyword == "word")
                {
                    int address = ParseNumber(parts[1]);
                    for (int j = 2; j < parts.Length; j++)
                    {
                        current.Words[address + j - 2] = unchecked((short)ParseNumber(parts[j]));
                    }
                }
                else if (keyword == "x")
                {
                    current.X[Convert.ToUInt32(parts[1], 16)] = ParseNumber(parts[2]) != 0;
                }
                else if (keyword == "y")
                {
                    current.Y[Convert.ToUInt32(parts[1], 16)] = ParseNumber(parts[2]) != 0;
                }
            }
            return modules;
        }

        /// <summary>
        /// Parses a decimal number, or a hexadecimal one with 0x
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns>The number</returns>
        private static int ParseNumber(string text)
        {
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return Convert.ToInt32(text, 16);
            }
            return int.Parse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Checks that a run of words lies inside the buffer memory
        /// </summary>
        /// <param name="address">First word address</param>
        /// <param name="data">The words</param>
        /// <returns>true when the whole run is inside</returns>
        private static bool IsInBufferMemory(uint address, short[] data)
        {
            return data != null && (ulong)address + (ulong)data.Length <= BUFFER_MEMORY_SIZE;
        }

        /// <summary>
        /// Checks whether a unit code is in the supported list
        /// </summary>
        /// <param name="supported">Supported unit codes</param>
        /// <param name="unitCode">Unit code</param>
        /// <returns>true when supported</returns>
        private static bool IsSupported(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] supported, uint unitCode)
        {
            if (supported == null)
            {
                return false;
            }
            foreach (ST_GD2COMUIINTELLITOOL_UNITCODETYPE entry in supported)
            {
                if (entry.uiUnitCode == unitCode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the modal unit selection list
        /// </summary>
        /// <param name="offered">The modules to offer</param>
        /// <returns>The chosen index, or -1 on Cancel</returns>
        private static int ShowSelectForm(List<ST_UNIT_INFO> offered)
        {
            using (Form form = new Form())
            using (ListBox list = new ListBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                form.Text = "Unit Selection";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(280, 200);

                list.SetBounds(12, 12, 256, 140);
                foreach (ST_UNIT_INFO unit in offered)
                {
                    list.Items.Add(string.Format(CultureInfo.InvariantCulture, "{0:X4}: {1}", unit.uiStartIO, unit.szModelName));
                }
                list.SelectedIndex = 0;
                list.DoubleClick += (sender, e) =>
                {
                    if (list.SelectedIndex >= 0)
                    {
                        form.DialogResult = DialogResult.OK;
                    }
                };
                list.SelectedIndexChanged += (sender, e) => ok.Enabled = list.SelectedIndex >= 0;

                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(112, 164, 75, 24);

                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(193, 164, 75, 24);

                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.Controls.Add(cancel);
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                if (form.ShowDialog() != DialogResult.OK)
                {
                    return -1;
                }
                return list.SelectedIndex;
            }
        }

        #endregion
    }
}
