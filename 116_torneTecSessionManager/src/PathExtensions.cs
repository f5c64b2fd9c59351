using System;
using System.IO;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager
{
    /// <summary>Path comparison of the session manager's callers.</summary>
    public static class PathExtensions
    {
        /// <summary>True when both paths name the same folder or file (case-insensitive on Windows).</summary>
        public static bool PathEquals(this string path, string other)
        {
            if (path == null || other == null)
            {
                return path == other;
            }
            return string.Equals(
                Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                Path.GetFullPath(other).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }
    }
}
