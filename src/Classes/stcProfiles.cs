using System;
using System.Collections;

namespace SnapShot.Classes
{
    /// <summary>
    /// A profile is a registry key under \Profiles, and its settings are that key's values.
    /// </summary>
    static class stcProfiles
    {
        private const String ProfilesPath = @"\Profiles";

        public static ArrayList listProfiles()
        {
            return new ArrayList(stcRegistry.getKeysInSubdir(ProfilesPath));
        }

        /// <summary>
        /// Returns "" for a setting that was never stored.
        /// </summary>
        public static String getProfileInfo(String Profile, String Field)
        {
            return stcRegistry.GetString(ProfilesPath + @"\" + Profile, Field);
        }

        public static bool putProfileInfo(String Profile, String Field, String Value)
        {
            return stcRegistry.WriteString(ProfilesPath + @"\" + Profile, Field, Value);
        }

        public static void deleteProfile(String Profile)
        {
            stcRegistry.DeleteKey(ProfilesPath + @"\" + Profile);
        }
    }
}
