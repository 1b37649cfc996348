// Stand-in for the host program's module profile accessor. For a model name it gives the
// channel count and the input range list (range code to text), read from Profiles.txt, copied
// next to Stubs.dll.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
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
            /// Channel count
            /// </summary>
            public int ChannelCount;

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
            if (profile == null)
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
        /// Finds the profile of a model, loading the data file the first time
        /// </summary>
        /// <param name="modelName">Model name</param>
        /// <returns>The profile, or null for an unknown model</returns>
        private static Profile FindProfile(string modelName)
        {
            if (s_profiles == null)
            {
                s_profiles = LoadProfiles(Path.Combine(Path.GetDirectoryName(typeof(ProfileAccessor).Assembly.Location), DATA_FILE_NAME));
            }
            Profile profile;
            return s_profiles.TryGetValue(modelName, out profile) ? profile : null;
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
            Dictionary<string, Profile> profiles = new Dictionary<string, Profile>();
            Profile current = null;
            foreach (string text in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = text;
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

                string[] parts = line.Split(new char[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (parts[0] == "model")
                {
                    current = new Profile();
                    foreach (string name in line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Skip(1))
                    {
                        profiles[name] = current;
                    }
                }
                else if (parts[0] == "channels")
                {
                    current.ChannelCount = int.Parse(parts[1], CultureInfo.InvariantCulture);
                }
                else if (parts[0] == "range")
                {
                    current.InputRanges[int.Parse(parts[1], CultureInfo.InvariantCulture)] = parts[2].Trim();
                }
            }
            return profiles;
        }

        #endregion
    }
}
