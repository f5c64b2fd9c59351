/*
 * Gives the CHM help types one int per display call, which they can later test with IsWindowOpen.
 * On Windows each display method sends one HtmlHelpW command. Elsewhere every display method goes
 * to StartViewer: the TOC and search requests just open the file and ignore the search text, and
 * HtmlHelp_CloseAll does nothing and returns 0. The int is a window handle on Windows and a
 * process id elsewhere, and IsWindowOpen checks it the same way on each platform.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Chm
{
    /// <summary>
    /// Calls of the HTML Help API (hhctrl.ocx) and the window functions that the CHM help types
    /// use. Each call returns the handle of the help window, 0 on failure. Where Windows' HTML
    /// Help is missing (Linux, Mono), the CHM file is handed to the program named by the
    /// environment variable HAL_CHM_VIEWER (default xdg-open) as "file.chm::/topic", and the
    /// "handle" is that program's process id. A window type after the file name ("file.chm>main")
    /// only counts for HTML Help.
    /// </summary>
    internal static class HtmlHelpApiInterop
    {
        /// <summary>
        /// Only these four commands are sent; each public method picks one.
        /// </summary>
        private const uint HH_DISPLAY_TOPIC = 0x0000;
        private const uint HH_DISPLAY_TOC = 0x0001;
        private const uint HH_DISPLAY_SEARCH = 0x0003;
        private const uint HH_CLOSE_ALL = 0x0012;

        private const string ChmViewerVariable = "HAL_CHM_VIEWER";

        /// <summary>
        /// Mono on Linux reports PlatformID.Unix here, which selects the StartViewer path.
        /// </summary>
        private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// The fields are laid out sequentially with Unicode strings to match the native
        /// full-text-search query, so their order must not change. cbStruct carries the marshalled
        /// size of this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct HH_FTS_QUERY
        {
            public int cbStruct;
            public int fUniCodeStrings;
            public string pszSearchQuery;
            public int iProximity;
            public int fStemmedSearch;
            public int fTitleOnly;
            public int fExecute;
            public string pszWindow;
        }

        /// <summary>
        /// Three overloads bind the same HtmlHelpW entry, so dwData can be sent as a topic string,
        /// a null pointer or a reference to the search query.
        /// </summary>
        [DllImport("hhctrl.ocx", CharSet = CharSet.Unicode, EntryPoint = "HtmlHelpW")]
        private static extern IntPtr HtmlHelp(IntPtr hwndCaller, string pszFile, uint uCommand, string dwData);

        [DllImport("hhctrl.ocx", CharSet = CharSet.Unicode, EntryPoint = "HtmlHelpW")]
        private static extern IntPtr HtmlHelp(IntPtr hwndCaller, string pszFile, uint uCommand, IntPtr dwData);

        [DllImport("hhctrl.ocx", CharSet = CharSet.Unicode, EntryPoint = "HtmlHelpW")]
        private static extern IntPtr HtmlHelp(IntPtr hwndCaller, string pszFile, uint uCommand, ref HH_FTS_QUERY dwData);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool IsWindow(IntPtr hWnd);

        internal static int HtmlHelp_DisplayTOC(IntPtr owner, string chmPath)
        {
            return IsWindows ? HtmlHelp(owner, chmPath, HH_DISPLAY_TOC, IntPtr.Zero).ToInt32() : StartViewer(chmPath, null);
        }

        internal static int HtmlHelp_OpenTopic(IntPtr owner, string chmPath, string topic)
        {
            return IsWindows ? HtmlHelp(owner, chmPath, HH_DISPLAY_TOPIC, topic).ToInt32() : StartViewer(chmPath, topic);
        }

        /// <summary>
        /// Without the navigator the topic is shown in the file's plain window ("file.chm>main").
        /// </summary>
        internal static int HtmlHelp_OpenTopic(IntPtr owner, string chmPath, string topic, bool showNavigator)
        {
            // Example: with showNavigator false, "a.chm" and topic "x.htm", HtmlHelpW receives
            // "a.chm>main"; StartViewer later strips the suffix again.
            return showNavigator ? HtmlHelp_OpenTopic(owner, chmPath, topic) : HtmlHelp_OpenTopic(owner, chmPath + ">main", topic);
        }

        internal static int HtmlHelp_OpenTopic(IntPtr owner, string chmPath, bool showNavigator)
        {
            var file = showNavigator ? chmPath : chmPath + ">main";
            // HTML Help gets the suffixed file, while StartViewer gets the plain path with no
            // topic.
            return IsWindows ? HtmlHelp(owner, file, HH_DISPLAY_TOPIC, IntPtr.Zero).ToInt32() : StartViewer(chmPath, null);
        }

        internal static int HtmlHelp_DisplaySearch(IntPtr owner, string chmPath, string searchText)
        {
            if (!IsWindows)
            {
                return StartViewer(chmPath, null);
            }

            // fExecute is 1 only for non-empty text, so a null or empty search text shows the
            // search pane without running a query. fStemmedSearch, fTitleOnly and pszWindow keep
            // their default zero or null.
            var query = new HH_FTS_QUERY
            {
                cbStruct = Marshal.SizeOf(typeof(HH_FTS_QUERY)),
                fUniCodeStrings = 1,
                pszSearchQuery = searchText,
                iProximity = -1,
                fExecute = string.IsNullOrEmpty(searchText) ? 0 : 1,
            };
            return HtmlHelp(owner, chmPath, HH_DISPLAY_SEARCH, ref query).ToInt32();
        }

        internal static int HtmlHelp_CloseAll()
        {
            return IsWindows ? HtmlHelp(IntPtr.Zero, null, HH_CLOSE_ALL, IntPtr.Zero).ToInt32() : 0;
        }

        internal static void PutWindowToForeground(IntPtr handle)
        {
            // Zero handles are skipped, and so is every non-Windows system, so a process id from
            // StartViewer is never passed as a window handle.
            if (IsWindows && handle != IntPtr.Zero)
            {
                SetForegroundWindow(handle);
            }
        }

        internal static bool IsWindowOpen(int handle)
        {
            // Zero is the failure value of every display method, so it counts as closed without
            // any system call.
            if (handle == 0)
            {
                return false;
            }

            if (IsWindows)
            {
                return IsWindow(new IntPtr(handle));
            }

            try
            {
                // GetProcessById throws ArgumentException when no process has that id, and that
                // case counts as closed.
                return !Process.GetProcessById(handle).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private static int StartViewer(string chmPath, string topic)
        {
            // Example: "a.chm>main" with topic "x.htm" becomes "a.chm::/x.htm"; with a null or
            // empty topic, only "a.chm" is passed.
            var target = chmPath.Split('>')[0] + (string.IsNullOrEmpty(topic) ? string.Empty : "::/" + topic);
            var viewer = Environment.GetEnvironmentVariable(ChmViewerVariable);
            // With UseShellExecute false, the viewer is started directly by name, and the quotes
            // keep a path with spaces as one argument.
            var process = Process.Start(new ProcessStartInfo
            {
                FileName = string.IsNullOrEmpty(viewer) ? "xdg-open" : viewer,
                Arguments = "\"" + target + "\"",
                UseShellExecute = false,
            });
            // A null process gives 0, the same failure value HtmlHelpW returns. A viewer that
            // cannot be started throws from Process.Start instead, and that exception is not
            // caught here.
            return process?.Id ?? 0;
        }
    }
}
