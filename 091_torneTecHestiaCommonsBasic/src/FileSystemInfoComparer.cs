/*
 * Equates file system entries by full path, ignoring trailing separators, so "/tmp/a/" and
 * "/tmp/a" match. The constructor fixes the separator and comparison mode once from the OS: on
 * Windows '\\' with case-insensitive comparison, elsewhere '/' with ordinal comparison. Both
 * Equals overloads and GetHashCode apply the same trim and mode.
 */
namespace torneTec.Hestia.Commons.Basic;

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
///     Comparer for less and partially-qualified path strings, optimized to run on Windows and Unix alike.
/// </summary>
public class FileSystemInfoComparer : IEqualityComparer<FileSystemInfo>
{
    /// <summary>
    /// Only this one character is trimmed from path ends, and TrimEnd removes every trailing copy,
    /// so "/a//" becomes "/a".
    /// </summary>
    private char pathSeparator;
    private StringComparison stringComparisonMode;

    /// <summary>
    ///     Default constructor.
    /// </summary>
    public FileSystemInfoComparer()
    {
        var isWindowsMode = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        SetOsSpecificParameters(isWindowsMode);
    }

    /// <inheritdoc />
    public bool Equals(FileSystemInfo x, FileSystemInfo y)
    {
        if (ReferenceEquals(x, y))
        {
            return true;
        }

        if (x == null || y == null)
        {
            return false;
        }

        return this.Equals(x.FullName, y.FullName);
    }

    /// <inheritdoc />
    public int GetHashCode(FileSystemInfo obj)
    {
        // Uses the same trim and comparison mode as Equals, so paths that compare equal also hash
        // equal; null hashes to 0.
        return obj == null ? 0 : obj.FullName.TrimEnd(this.pathSeparator).GetHashCode(this.stringComparisonMode);
    }

    internal bool Equals(string x, string y)
    {
        if (ReferenceEquals(x, y))
        {
            return true;
        }

        if (x == null || y == null)
        {
            return false;
        }

        return string.Equals(x.TrimEnd(this.pathSeparator), y.TrimEnd(this.pathSeparator), this.stringComparisonMode);
    }

    private void SetOsSpecificParameters(bool isWindowsMode)
    {
        this.pathSeparator = isWindowsMode ? '\\' : '/';
        this.stringComparisonMode = isWindowsMode ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
    }
}
