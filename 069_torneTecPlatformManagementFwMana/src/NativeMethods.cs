using System;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// Console queries of the tool. Missing from the sources; written from its callers.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>True when the standard input is not a console (a file or a pipe).</summary>
        internal static bool IsInputRedirected => Console.IsInputRedirected;
    }

    /// <summary>
    /// How much the tool reports. Missing from the sources; written from its callers, which accept
    /// the values 0 to 5 and fall back to level 4.
    /// </summary>
    public enum OutputLevel
    {
        OL_4_Error_ChkError_Warning_CmdLoader = 4
    }
}
