// Stand-in for the host program's module profile accessor. For a model name it gives the
// channel count and the input range list (range code to text), read from Profiles.txt, copied
// next to Stubs.dll.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Mileria.GXW3.UnitTool.System.ProfileAccessor.Managed
{
    /// <summary>
    /// Reads a module's profile: its channel count and input range list
    /// </summary>
    public class ProfileAccessor
    {
        #region Types

        /// <summary>
        /// The profile of one model
        /// </summary>
        private class Profile
        {
            /// <summary>
            /// Channel count, or -1 when not given
            /// </summary>
            public int ChannelCount = -1;

            /// <summary>
            /// Input ranges, range code to text
            /// </summary>
            public readonly Dictionary<int, string> InputRanges = new Dictionary<int, string>();
        }

        #endregion

        #region Constants

        // Data file with the profiles, next to Stubs.dll
        private const string DATA_FILE_NAME = "Profiles.txt";

        #endregion

        #region Fields

        // Guards the profiles
        private static readonly object s_lock = new object();
        // Profiles by model name, loaded once
        private static Dictionary<string, Profile> s_profiles;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the accessor
        /// </summary>
        public ProfileAccessor()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the channel count of a model
        /// </summary>
        /// <param name="modelName">Model name</param>
        /// <param name="channelCount">Channel count</param>
        /// <returns>false for an unknown model</returns>
        public bool GetChannelCount(string modelName, out int channelCount)
        {
            channelCount = 0;
            Profile profile = FindProfile(modelName);
            if (profile == null || profile.ChannelCount < 0)
            {
                return false;
            }
            channelCount = profile.ChannelCount;
            return true;
        }

        /// <summary>
        /// Gets the input range list of a model
        /// </summary>
        /// <param name="modelName">Model name</param>
        /// <param name="ranges">Range code to text, such as "Thermocouple K (0 to 400℃)"</param>
        /// <returns>false for an unknown model</returns>
        public bool GetInputRangeList(string modelName, out Dictionary<int, string> ranges)
        {
            ranges = null;
            Profile profile = FindProfile(modelName);
            if (profile == null)
            {
                return false;
            }
            ranges = new Dictionary<int, string>(profile.InputRanges);
            return true;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Finds the profile of a model, loading the data file the first time. Spaces around the
        /// name are ignored.
        /// </summary>
        /// <param name="modelName">Model name</param>
        /// <returns>The profile, or null for an unknown model</returns>
        private static Profile FindProfile(string modelName)
        {
            if (modelName == null)
            {
                return null;
            }
            lock (s_lock)
            {
                if (s_profiles == null)
                {
                    s_profiles = LoadProfiles(GetDataFilePath());
                }
                Profile profile;
                return s_profiles.TryGetValue(modelName.Trim(), out profile) ? profile : null;
            }
        }

        /// <summary>
        /// Gets the data file path next to this assembly
        /// </summary>
        /// <returns>The data file path</returns>
        private static string GetDataFilePath()
        {
            string directory = Path.GetDirectoryName(typeof(ProfileAccessor).Assembly.Location);
            if (string.IsNullOrEmpty(directory))
            {
                directory = AppDomain.CurrentDomain.BaseDirectory;
            }
            return Path.Combine(directory, DATA_FILE_NAME);
        }

        /// <summary>
        /// Reads the profiles.
        /// Lines: "model &lt;name&gt; [&lt;name&gt; ...]" starts a block shared by the named
        /// models; "channels &lt;count&gt;"; "range &lt;code&gt; &lt;text&gt;". "#" starts a
        /// comment.
        /// </summary>
        /// <param name="path">Data file path</param>
        /// <returns>Profiles by model name</returns>
        private static Dictionary<string, Profile> LoadProfiles(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Profile data file not found: " + path, path);
            }

            Dictionary<string, Profile> profiles = new Dictionary<string, Profile>();
            Profile current = null;
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                int comment = line.IndexOf('#');
                if (comment >= 0)
                {
                    line = line.Substring(0, comment);
                }
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }

                string where = path + " line " + (i + 1) + ": ";
                string[] parts = line.Split(new char[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
                string keyword = parts[0].ToLowerInvariant();
                if (keyword == "model")
                {
                    string[] names = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (names.Length < 2)
                    {
                        throw new FormatException(where + "expected model <model name> ...");
                    }
                    current = new Profile();
                    for (int j = 1; j < names.Length; j++)
                    {
                        profiles[names[j]] = current;
                    }
                }
                else if (current == null)
                {
                    throw new FormatException(where + "a model line must come first");
                }
                else if (keyword == "channels")
                {
                    int count;
                    if (parts.Length != 2 || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out count))
                    {
                        throw new FormatException(where + "expected channels <count>");
                    }
                    current.ChannelCount = count;
                }
                else if (keyword == "range")
                {
                    int code;
                    if (parts.Length != 3 || !int.TryParse(parts[1], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out code))
                    {
                        throw new FormatException(where + "expected range <code> <text>");
                    }
                    current.InputRanges[code] = parts[2].Trim();
                }
                else
                {
                    throw new FormatException(where + "unknown keyword \"" + parts[0] + "\"");
                }
            }
            return profiles;
        }

        #endregion
    }
}
