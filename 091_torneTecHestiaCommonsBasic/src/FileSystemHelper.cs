namespace torneTec.Hestia.Commons.Basic;

using System;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;
using ExtensionMethods;

/// <summary>
///     File system helper.
/// </summary>
public static partial class FileSystemHelper
{
    private static readonly Regex WindowsIllegalPatternRegex = CreateWindowsIllegalPatternRegex();

    private static readonly FrozenSet<string> SystemDirectoryNames = GetSystemDirectoryNames();

    // ReSharper disable once InconsistentNaming
    private static readonly FrozenSet<char> InvalidPathChars = GetInvalidPathCharacters();

    /// <summary>
    ///     Wipes a directory when it exists, did not throw an exception when file is in use or something else goes wrong.
    /// </summary>
    /// <param name="directoryInfo">The directory to wipe.</param>
    public static void WipeDirectory
        ([DisallowNull] DirectoryInfo directoryInfo)
    {
        ArgumentNullException.ThrowIfNull(directoryInfo);

        // DirectoryInfo caches Exists, so the state is refreshed first.
        directoryInfo.Refresh();
        if (!directoryInfo.Exists)
        {
            return;
        }

        // Only top-level entries are listed, because DeleteSafe removes subfolders recursively.
        // The directory itself is kept.
        foreach (var item in directoryInfo.GetFileSystemInfos(@"*", SearchOption.TopDirectoryOnly))
        {
            // Each entry is deleted on its own, so one locked item does not stop the rest.
            DeleteSafe(item);
        }
    }

    /// <summary>
    ///     Copies all files of directory <paramref name="source" /> to directory <paramref name="target" />, including
    ///     <para>all files and folders.</para>
    /// </summary>
    /// <param name="source">Source directory.</param>
    /// <param name="target">Target directory.</param>
    public static void CopyAll([DisallowNull] DirectoryInfo source, [DisallowNull] DirectoryInfo target)
    {
        ArgumentNullException.ThrowIfNull(source);
        ArgumentNullException.ThrowIfNull(target);

        // Copying a directory onto its own path would overwrite files with themselves. Paths count
        // as equal ignoring a trailing separator, and ignoring case on Windows.
        if (new FileSystemInfoComparer().Equals(source, target))
        {
            return;
        }

        target.Refresh();
        if (!target.Exists)
        {
            target.Create();
        }

        foreach (var file in source.GetFiles())
        {
            // Existing target files are overwritten.
            var targetFile = file.CopyTo(Path.Combine(target.FullName, file.Name), true);
            // CopyTo carries the read-only attribute over. It is cleared so the timestamps can be
            // written, then restored at the end.
            if (targetFile.IsReadOnly)
            {
                targetFile.IsReadOnly = false;
            }

            // The copy gets new times, so the source times are reapplied here.
            targetFile.LastAccessTime = file.LastAccessTime;
            targetFile.CreationTime = file.CreationTime;
            targetFile.LastWriteTime = file.LastWriteTime;

            if (file.IsReadOnly)
            {
                targetFile.IsReadOnly = true;
            }
        }

        foreach (var subLevelDirectory in source.GetDirectories())
        {
            // CreateSubdirectory also succeeds when the folder exists, so copying merges into an
            // existing target tree.
            var targetSubLevelDirectory = target.CreateSubdirectory(subLevelDirectory.Name);
            CopyAll(subLevelDirectory, targetSubLevelDirectory);
        }
    }

    /// <summary>
    ///     Creates a random uni-directional temp directory in the systems' temp folder.
    /// </summary>
    /// <param name="parent">Optional parent directory (does not have to exist).</param>
    /// <returns>The <see cref="DirectoryInfo" /> of the new created folder.</returns>
    public static DirectoryInfo GetTempPath(String parent = null)
    {
        // Only a free name is chosen and the directory is not created. A rooted parent replaces
        // the temp path, because Path.Combine discards the earlier part.
        var path = Path.GetTempPath();
        if (!parent.IsNullOrEmpty())
        {
            path = Path.Combine(path, parent);
        }

        DirectoryInfo directory;
        do
        {
            directory = new DirectoryInfo(Path.Combine(path, Path.GetRandomFileName()));
        } while (directory.Exists);

        return directory;
    }

    /// <summary>
    ///     Creates a random file name in temp path.
    /// </summary>
    /// <returns>File info of temporary file.</returns>
    [SuppressMessage("SonarLint", "S2245:Make sure that this pseudorandom number generator is not used for security-critical applications", Justification = "Not used for security reasons.")]
    public static FileInfo GetTempFileName()
    {
        // The file is not created; only its path is returned.
        var directoryName = Path.GetTempPath();
        var filename = Path.GetRandomFileName();
        FileInfo file;
        do
        {
            file = new FileInfo(Path.Combine(directoryName, filename));
        } while (file.Exists);

        return file;
    }

    /// <summary>
    ///     Try to create <paramref name="directoryToCreate" />.
    /// </summary>
    /// <remarks>
    ///     Throws exception on unexpected situations (i.e., write permission denied).
    /// </remarks>
    /// <param name="directoryToCreate">Directory to create.</param>
    /// <returns>
    ///     <c>True</c> if the directory could be created or already exists; otherwise <c>False</c>.
    /// </returns>
    public static bool TryCreateDirectory([DisallowNull] DirectoryInfo directoryToCreate)
    {
        ArgumentNullException.ThrowIfNull(directoryToCreate);

        if (directoryToCreate.Exists)
        {
            return true;
        }

        try
        {
            directoryToCreate.Create();
        }
        catch (IOException)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    ///     Checks if an existent directory is readable and is also writable.
    /// </summary>
    /// <param name="directory">Directory to test.</param>
    /// <param name="exception">The resulting exception that indicated the error.</param>
    /// <returns><c>True</c> if the directory is accessable; otherwise <c>False</c>.</returns>
    [ExcludeFromCodeCoverage]
    public static bool HasReadAndWriteAccessToDirectory([DisallowNull] DirectoryInfo directory, out Exception exception)
    {
        ArgumentNullException.ThrowIfNull(directory);

        try
        {
            directory.Refresh();
            if (!directory.Exists)
            {
                exception = new DirectoryNotFoundException();
                return false;
            }

            // Here false comes back with a null exception, so a false result does not guarantee
            // that exception is set.
            if (IsSpecialSystemDirectory(directory))
            {
                exception = null;
                return false;
            }

            // This issue can only recognized late right here or while performing a write process.
            // Enforce enumerator.
            directory.EnumerateFileSystemInfos().Any();

            // Try to write to directory.
            var testFileName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());

            // DeleteOnClose removes the probe file when the empty using block disposes the stream,
            // so a successful check leaves no file behind.
            using (FileStream testStream = new(directory.AppendFilename(testFileName).FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None, 1, FileOptions.DeleteOnClose | FileOptions.RandomAccess))
            {
            }
        }
        catch (Exception e) when (e is ArgumentException or IOException or NotSupportedException or SecurityException or UnauthorizedAccessException)
        {
            exception = e;
            return false;
        }

        exception = null;
        return true;
    }

    /// <summary>
    ///     Checks if an existent directory is readable.
    /// </summary>
    /// <param name="directory">Directory to test.</param>
    /// <returns><c>True</c> if the directory is accessable; otherwise <c>False</c>.</returns>
    [ExcludeFromCodeCoverage]
    public static bool HasReadAccessToDirectory([DisallowNull] DirectoryInfo directory)
    {
        ArgumentNullException.ThrowIfNull(directory);

        try
        {
            directory.Refresh();
            if (!directory.Exists)
            {
                // DirectoryNotFoundException derives from IOException, so it is caught below and
                // the method returns false.
                throw new DirectoryNotFoundException();
            }

            if (IsSpecialSystemDirectory(directory))
            {
                return false;
            }

            // This issue can only recognized late right here or while performing a write process.
            // Enforce enumerator.
            directory.EnumerateFileSystemInfos().Any();
        }
        catch (UnauthorizedAccessException)
        {
            return false;
        }
        catch (IOException)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    ///     Converts all backslash-characters to slash-characters according to os specials.
    /// </summary>
    /// <param name="path">The path to normalize.</param>
    /// <returns>Normalized path or <c>null</c> when path is null.</returns>
    [return: NotNullIfNotNull("path")]
    public static string GetNormPath(string path)
    {
        // On Unix both separator characters are '/', so the path comes back unchanged. On Windows
        // '/' becomes '\'.
        return path?.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
    }

    /// <summary>
    ///     Determines whether a directory is marked as a system directory (attribute).
    /// </summary>
    /// <param name="directory">Directory to check.</param>
    /// <returns>
    ///     True when directory is marked as system directory; otherwise false.
    /// </returns>
    public static bool IsSystemDirectory([DisallowNull] DirectoryInfo directory)
    {
        ArgumentNullException.ThrowIfNull(directory);

        // Workaround for hidden directories pointing to not accessible system directories.
        if (!directory.Exists)
        {
            return false;
        }

        return directory.Attributes.HasFlag(FileAttributes.System);
    }

    /// <summary>
    ///     Determines if a directory is one of the special system directories (all restricted).
    /// </summary>
    /// <param name="directory">The directory to check.</param>
    /// <returns><c>True</c> if it is a special system directory; otherwise <c>False</c>.</returns>
    public static bool IsSpecialSystemDirectory([DisallowNull] DirectoryInfo directory)
    {
        ArgumentNullException.ThrowIfNull(directory);

        // Lookup order => runtime, save-time
        var parent = directory.Parent;
        // Only directories directly under a root qualify, e.g. C:\Windows but not
        // C:\Windows\System32.
        if (parent == null || parent.Parent != null)
        {
            return false;
        }

        // GetSystemDirectoryNames returns an empty set, so this is always false.
        return directory.Attributes.HasFlag(FileAttributes.System) && SystemDirectoryNames.Contains(directory.Name);
    }

    /// <summary>Calculates a relative path.</summary>
    /// <param name="basePath">The path to be relative to.</param>
    /// <param name="targetPath">The path to become relative to the basePath.</param>
    /// <returns>The relative path from basePath to targetPath.</returns>
    /// <remarks>
    ///     <para>
    ///         Example usage: pathBase = @"d:\data\Sub1\Sub2\", pathTarget = @"d:\data\Sub1\Sub2\Sub3\targetResult.txt"
    ///     </para>
    ///     <para>Yield result: "Sub3/targetResult.txt".</para>
    /// </remarks>
    public static string GetRelativePath([DisallowNull] string basePath, [DisallowNull] string targetPath)
    {
        ArgumentNullException.ThrowIfNull(basePath);
        ArgumentNullException.ThrowIfNull(targetPath);

        // Uri needs absolute paths; a relative path throws UriFormatException.
        var uriTargetPath = new Uri(targetPath);
        // The result of an uri difference is always relative to the last folder, when the path basePath doesn't end with '/'.
        if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.InvariantCulture))
        {
            // Without the trailing separator, "d:\data\Sub1" would make "d:\data" the base instead
            // of Sub1.
            basePath += Path.DirectorySeparatorChar;
        }

        var uriPathBase = new Uri(basePath);
        // For Microsoft support the method UnescapeDataString is needed.
        var relativePath = Uri.UnescapeDataString(uriPathBase.MakeRelativeUri(uriTargetPath).ToString());
        return GetNormPath(relativePath);
    }

    /// <summary>
    ///     Heuristic to check if a path is valid by common standards.
    /// </summary>
    /// <param name="path">The path to check.</param>
    /// <returns><c>True</c> when path is valid.</returns>
    [Experimental("IsPathValid")]
    public static bool IsPathValid([DisallowNull] string path)
    {
        ArgumentNullException.ThrowIfNull(path);

        // Reserved device names are checked on the file name only and only on Windows, e.g.
        // "con.txt" or "LPT1" is rejected.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && WindowsIllegalPatternRegex.IsMatch(Path.GetFileName(path)))
        {
            return false;
        }

        // The root is skipped so that the drive colon in "C:" does not count as an invalid
        // character.
        var root = Path.GetPathRoot(path);
        var result = path.Skip(root?.Length ?? 0).Any(x => InvalidPathChars.Contains(x));
        return !result;
    }

    /// <summary>
    ///     Get file info object for fallback file directory, if the named file doesn't exist or could not get expanded.
    /// </summary>
    /// <param name="path">File path to test.</param>
    /// <param name="fallback">The fallback file instance.</param>
    /// <returns>
    ///     <see cref="FileInfo" /> object, the existing file or the fallback file.
    /// </returns>
    public static FileInfo GetExistingOrFallback(string path, FileInfo fallback)
    {
        if (path == null)
        {
            return fallback;
        }

        // The literal path is tried before expansion, so an existing path that contains '%' is
        // kept as written.
        if (System.IO.File.Exists(path))
        {
            return new FileInfo(path);
        }

        // Variables written as %NAME% are replaced, and unknown ones stay unchanged.
        path = Environment.ExpandEnvironmentVariables(path);
        return System.IO.File.Exists(path) ? new FileInfo(path) : fallback;
    }

    /// <summary>
    ///     Get file info object for fallback file directory, if the named directory doesn't exist or could not get expanded.
    /// </summary>
    /// <param name="path">Directory path to test.</param>
    /// <param name="fallback">The fallback directory instance.</param>
    /// <returns>
    ///     <see cref="DirectoryInfo" /> object, the existing directory or the fallback directory.
    /// </returns>
    public static DirectoryInfo GetExistingOrFallback(string path, DirectoryInfo fallback)
    {
        if (path == null)
        {
            return fallback;
        }

        // Same order as the file overload: literal path first, then the expanded one.
        if (Directory.Exists(path))
        {
            return new DirectoryInfo(path);
        }

        path = Environment.ExpandEnvironmentVariables(path);
        return Directory.Exists(path) ? new DirectoryInfo(path) : fallback;
    }

    [ExcludeFromCodeCoverage]
    private static void DeleteSafe(FileSystemInfo item)
    {
        try
        {
            if (item is DirectoryInfo folder)
            {
                folder.Delete(true);
            }
            else
            {
                item.Delete();
            }
        }
        catch (Exception e) when (e is UnauthorizedAccessException or IOException or SecurityException)
        {
            // Not an issue, just tried to clear a directory that's being processed.
        }
    }

    private static FrozenSet<char> GetInvalidPathCharacters()
    {
        // Separators are removed from the file name set so they pass inside a path. On Unix this
        // leaves only the null character.
        var invalidChars = Path.GetInvalidFileNameChars().Where(x => x != Path.DirectorySeparatorChar && x != Path.AltDirectorySeparatorChar);
        return new HashSet<char>(invalidChars).ToFrozenSet();
    }

    private static FrozenSet<string> GetSystemDirectoryNames()
    {
        return FrozenSet<string>.Empty;
    }

    /// <summary>
    ///     Regex for windows illegal system names.
    /// </summary>
    [GeneratedRegex(@"^(PRN|AUX|NUL|CON|COM\d|LPT\d)(\..*|)$", RegexOptions.IgnoreCase | RegexOptions.Compiled)]
    private static partial Regex CreateWindowsIllegalPatternRegex();
}
