namespace torneTec.Hestia.Commons.Basic.ExtensionMethods;

/// <summary>
///     Provides extension methods for <see cref="DirectoryInfo"/>.
/// </summary>
public static class DirectoryInfoExtensions
{
    /// <summary>
    ///     Appends a sub directory and returns a new <see cref="DirectoryInfo"/>.
    /// </summary>
    /// <param name="directoryInfo">The target directory.</param>
    /// <param name="subDir">The sub directory name.</param>
    /// <returns>The new target <see cref="DirectoryInfo"/>.</returns>
    public static DirectoryInfo AppendSubDir(this DirectoryInfo directoryInfo, string subDir)
    {
        ArgumentNullException.ThrowIfNull(directoryInfo);
        ArgumentNullException.ThrowIfNull(subDir);
        
        return new DirectoryInfo(Path.Combine(directoryInfo.FullName, subDir));
    }

	/// <summary>
	///     Appends the specified directories to the provided <paramref name="directoryInfo"/>.
	/// </summary>
	/// <param name="directoryInfo">The target directory info.</param>
	/// <param name="subDirs">The subdirectories to append.</param>
	/// <returns>New <see cref="DirectoryInfo"/> object.</returns>
	public static DirectoryInfo AppendSubDirs(this DirectoryInfo directoryInfo, params string[] subDirs)
    {
        ArgumentNullException.ThrowIfNull(directoryInfo);

		// No subdirectories returns the same instance rather than a new one.
		if (subDirs.IsNullOrEmpty())
		{
			return directoryInfo;
		}

		var paths = new string[subDirs.Length + 1];
        paths[0] = directoryInfo.FullName;
        // The base path goes first so Path.Combine joins everything under it; a rooted entry in
        // subDirs makes Combine discard everything before it.
        Array.Copy(subDirs, 0, paths, 1, subDirs.Length);

        return new DirectoryInfo(Path.Combine(paths));
	}

    /// <summary>
    ///     Appends a filename to the directory and return a new <see cref="FileInfo"/>.
    /// </summary>
    /// <param name="directoryInfo">The source directory.</param>
    /// <param name="filename">The filename to append.</param>
    /// <returns>The new file.</returns>
    public static FileInfo AppendFilename(this DirectoryInfo directoryInfo, string filename)
    {
        ArgumentNullException.ThrowIfNull(directoryInfo);
        ArgumentNullException.ThrowIfNull(filename);
        
        return new FileInfo(Path.Combine(directoryInfo.FullName, filename));
    }

	/// <summary>
	///     Determines whether the specified <paramref name="info" /> is a directory member of the specified
	///     <paramref name="directory" />.
	/// </summary>
	/// <param name="info">The file system info to check for.</param>
	/// <param name="directory">The assumed parent directory.</param>
	/// <returns>
	///     <see langword="true" />, if the specified <paramref name="info" /> is a directory member of the specified
	///     <paramref name="directory"/>; otherwise, <see langword="false" />.
	/// </returns>
	/// <remarks>
	///     The pass parameter <paramref name="info" /> is considered a directory member of the passed
	///     <paramref name="directory"/> if the current parent directory of the <paramref name="info" /> is the specified
	///     <paramref name="directory"/> or a subdirectory of it.
	/// </remarks>
	public static bool IsDirectoryMemberOf(this FileSystemInfo info, DirectoryInfo? directory)
	{
		// A null argument yields false rather than throwing.
		if (directory == null || info == null)
		{
			return false;
		}

		// Any other FileSystemInfo subtype leaves current null, so the method returns false.
		DirectoryInfo? current = null;

		if (info is FileInfo fileInfo)
		{
			current = fileInfo.Directory;
		}
		else if (info is DirectoryInfo dirInfo)
		{
			current = dirInfo.Parent;
		}

		// Each ancestor is compared until the root, whose Parent is null, ends the loop; the item
		// itself is never compared, so a directory is not a member of itself.
		var comparer = new FileSystemInfoComparer();

		while (current != null)
		{
			if (comparer.Equals(directory, current))
			{
				return true;
			}

			current = current.Parent;
		}

		return false;
	}
}
