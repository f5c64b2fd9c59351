namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Import/Export interface which supports other serialization methods
  /// besides <see cref="IPropertyGridList.Add"/> and <see cref="IPropertyGridList.Remove"/>.
  /// </summary>
  public interface IImportExportProvider
  {
    /// <summary>
    /// The default export filename. Will be assigned directly
    /// to the export file dialog.
    /// </summary>
    string DefaultFileName
    {
      // Passed to the export file dialog as the default name.
      get;
    }

    /// <summary>
    /// File description for export.
    /// </summary>
    string Description
    {
      get;
    }

    /// <summary>
    /// The file format for export.
    /// </summary>
    string FileFormat
    {
      // Used with Description for the export dialog.
      get;
    }

    /// <summary>
    /// Export method.
    /// </summary>
    /// <param name="path">Full file path.</param>
    void Export(string path);

    /// <summary>
    /// Import method.
    /// </summary>
    /// <param name="path">Full file path.</param>
    void Import(string path);
  }
}
