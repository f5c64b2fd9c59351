namespace torneTec.Common.UserSettings {

  /// <summary>
  /// Import and Export take a full path, not a file name relative to a user directory.
  /// </summary>
  public interface IUserSettingsManager {
    /// <summary>
    /// Imports all user settings from your temp directory.
    /// </summary>
    /// <param name="fullPath">The full path from which the user settings will be read.</param>
    void Import(string fullPath);

    /// <summary>
    /// Exports all your user settings to a separate directory.
    /// </summary>
    /// <param name="fullPath">The full path to which the user settings will be written.</param>
    void Export(string fullPath);

    /// <summary>
    /// Resets all user settings.
    /// </summary>
    void Reset();

    /// <summary>
    /// Copy/Merge demo experiments to the respective directories. 
    /// </summary>
    void CopyDemos();
  }
}
