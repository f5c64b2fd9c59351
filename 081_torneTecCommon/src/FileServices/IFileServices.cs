namespace torneTec.Common.FileServices {
  /// <summary>
  /// Provides services to compare files and folders.
  /// </summary>
  public interface IFileServices {
    /// <summary>
    /// Compares two files.
    /// </summary>
    /// <param name="filePath1">Path of the first file.</param>
    /// <param name="filePath2">Path of the second file.</param>
    void CompareFiles(string filePath1, string filePath2);

    /// <summary>
    /// Compares two files and shows the given titles.
    /// </summary>
    /// <param name="fileTitle1">Title of the first file.</param>
    /// <param name="fileTitle2">Title of the second file.</param>
    /// <param name="filePath1">Path of the first file.</param>
    /// <param name="filePath2">Path of the second file.</param>
    void CompareFiles(string fileTitle1, string fileTitle2, string filePath1, string filePath2);

    /// <summary>
    /// Compares two folders.
    /// </summary>
    /// <param name="folderPath1">Path of the first folder.</param>
    /// <param name="folderPath2">Path of the second folder.</param>
    void CompareFolders(string folderPath1, string folderPath2);

    /// <summary>
    /// Compares two folders and shows the given titles.
    /// </summary>
    /// <param name="folderTitle1">Title of the first folder.</param>
    /// <param name="folderTitle2">Title of the second folder.</param>
    /// <param name="folderPath1">Path of the first folder.</param>
    /// <param name="folderPath2">Path of the second folder.</param>
    void CompareFolders(string folderTitle1, string folderTitle2, string folderPath1, string folderPath2);
  }
}
