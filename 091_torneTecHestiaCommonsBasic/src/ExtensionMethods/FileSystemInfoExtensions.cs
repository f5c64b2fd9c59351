namespace torneTec.Hestia.Commons.Basic.ExtensionMethods;

/// <summary>
///     Provides extension methods for <see cref="FileSystemInfo" />.
/// </summary>
public static class FileSystemInfoExtensions
{
    /// <summary>
    ///     Gets the parent directory of the specified <paramref name="fileSystemInfo"/>.
    /// </summary>
    /// <param name="fileSystemInfo">The file system info to get the parent directory from.</param>
    /// <returns>The parent directory.</returns>
    /// <exception cref="ArgumentException">The specified <paramref name="fileSystemInfo" /> is an unknown implementation of <see cref="FileSystemInfo"/>.</exception>
    public static DirectoryInfo? GetParent(this FileSystemInfo fileSystemInfo)
    {
        // A file yields its containing directory, a directory its parent; both are null at a root.
        return fileSystemInfo switch
        {
            FileInfo fileInfo => fileInfo.Directory,
            DirectoryInfo directoryInfo => directoryInfo.Parent,
            _ => throw new ArgumentException(
                $"{nameof(fileSystemInfo)} with type {fileSystemInfo.GetType()} " + $"is an unknown implementation of {nameof(FileSystemInfo)}.")
        };
    }
}
