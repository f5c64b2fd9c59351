using System.ComponentModel;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Extends the default interface that is used within ADO.Net for validating
  /// object properties.
  /// </summary>
  public interface IDataErrorInfoEx : IDataErrorInfo
  {
    /// <summary>
    /// Indicates whether the specified propertyName is supported.
    /// </summary>
    /// <param name="propertyName">Name of the property to check.</param>
    /// <returns><see langword="true"/> if property name is found, otherwise
    /// <see langword="false"/>.</returns>
    bool IsErrorInfoSupported(string propertyName);
  }
}
