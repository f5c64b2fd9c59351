using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager.Licensing.torneTecHardware
{
    /// <summary>
    /// Class to wrap access to user setting 'KnownURLs'
    /// </summary>
    class KnownUrls
    {
        /// <summary>
        /// Holds all feasible URLs
        /// </summary>
        private readonly List<string> knownUrLs = new List<string>();

        /// <summary>
        /// Singleton instance
        /// </summary>
        private static KnownUrls instance;

        private KnownUrls()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // On .NET Framework the list starts empty each run, and Add and Remove change only
            // memory.
            if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Assembly is running in a .NET Framework application. No user settings will be loaded. Default settings will be used.");
            }
            else
            {
                LoadSettings();
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Singleton
        /// </summary>
        internal static KnownUrls Instance => instance ?? (instance = new KnownUrls());

        /// <summary>
        /// Loads the 'KnownURLs' setting.
        /// </summary>
        private void LoadSettings()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            try
            {
                // Stored entries are taken as they are, without the trimming, URL check or
                // duplicate check that Add applies.
                foreach (string url in Properties.Settings.Default.TornetecHardware_KnownURLs.Cast<string>().ToList())
                {
                    knownUrLs.Add(url);
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Loaded URL from user settings: '" + url + "'");
                }
            }
            catch (Exception e)
            {
                // A failed load is logged, not thrown; entries read before the failure stay in the
                // list.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Saves the 'KnownURLs' setting
        /// </summary>
        private void SaveSettings()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            try
            {
                // The stored collection is cleared and refilled from memory, so after a successful
                // Save it matches the list in order. Save errors are logged here and never reach
                // Add or Remove, which still return true.
                Properties.Settings.Default.TornetecHardware_KnownURLs.Clear();
                Properties.Settings.Default.TornetecHardware_KnownURLs.AddRange(this.knownUrLs.ToArray());
                //Save settings in user.config
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Adds an URL to the list of known URLs
        /// </summary>
        /// <param name="url">URL to add</param>
        /// <param name="saveUserSettings">If content of user settings 'KnownURLs' shall be updateted because of URL-list-change</param>
        /// <returns>Returns if the URL was added</returns>
        internal bool Add(string url, bool saveUserSettings = true)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            bool result = false;

            try
            {
                url = url.TrimEnd('\\', '/', ' ');

                // The duplicate check is an exact, case-sensitive string match; a relative or
                // malformed URL is rejected with no log entry.
                if (Uri.IsWellFormedUriString(url, UriKind.Absolute) && !knownUrLs.Contains(url))
                {
                    this.knownUrLs.Add(url);
                    result = true;

                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Added url '" + url + "'.");

                    // With saveUserSettings false the change lives only in memory until a later
                    // save writes the whole list.
                    if (saveUserSettings)
                    {
                        if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
                        {
                            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Assembly is running in a .NET Framework application. It is not possible to save user settings i.e. the URL " + url + " will not be saved in the user settings.");
                        }
                        else
                        {
                            SaveSettings();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");

            return result;
        }

        /// <summary>
        /// Removes an URL from the list of known URLs
        /// </summary>
        /// <returns>Returns if the URL was removed</returns>
        internal bool Remove(string url, bool saveUserSettings = true)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            bool result = false;

            try
            {
                Uri uri = new Uri(url);

                // The loop must break right after Remove: enumerating a List after changing it
                // throws InvalidOperationException. Only the first match is removed.
                foreach (string item in this.knownUrLs)
                {
                    if (new Uri(item) == uri)
                    {
                        this.knownUrLs.Remove(item);
                        result = true;

                        if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
                        {
                            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Assembly is running in a .NET Framework application. It is not possible to save user settings i.e. the URL " + url + " will not be removed from the user settings.");
                            break;
                        }
                        else
                        {
                            if (saveUserSettings)
                            {
                                SaveSettings();
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");

            return result;
        }

        /// <summary>
        /// Returns information about all known URLs.
        /// </summary>
        /// <param name="availableOnly">Pass 'true' to get information about available systems, 'false' to get information about available and unavailable systems.</param>
        /// <returns>List with a <see cref="SystemInfo"/> objects. The object is returned, regardless of whether the torneTec hardware is available or not.</returns>
        internal List<SystemInfo> GetSystems(bool availableOnly)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            List<SystemInfo> systemInfos = new List<SystemInfo>();

            try
            {
                foreach (string url in knownUrLs)
                {
                    // With initialize true each entry calls its hardware in turn, even when
                    // availableOnly is false. An exception ends the loop; systems collected so far
                    // are still returned.
                    SystemInfo si = new SystemInfo(url, true);

                    if (!availableOnly || si.Available)
                    {
                        systemInfos.Add(si);
                    }
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");

            return systemInfos;
        }

        /// <summary>
        /// Checks if a user given URL-string is a valid URL. If it is no valid <see cref="Uri"/>, it will be checked whether it is a valid IP(or host).
        /// It this is also not valid, an err message will be returned.
        /// </summary>
        /// <param name="url">Single IP or url string.</param>
        /// <param name="userMessage">If the validation fails, this parameter carries the error meesage.</param>
        /// <returns>True if URL validation succeeds - otherwise false.</returns>
        internal static bool ValidateUrl(ref string url, out string userMessage)
        {
            // url is passed by ref, so the caller keeps the added scheme even when the check
            // fails. A null url throws; it is not caught here.
            userMessage = string.Empty;

            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            {
                url = "http://" + url;
            }

            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                userMessage = "String '" + url + "' is no well-formed URL.";
                return false;
            }

            return true;
        }
    }
}
