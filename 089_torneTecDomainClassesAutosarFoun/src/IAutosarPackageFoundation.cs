namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents a package within the XML model.
  /// </summary>
  public interface IAutosarPackageFoundation : IAutosarReferrableObject
  {
    /// <summary>
    /// This method maps an individual element within the current local package context.
    /// </summary>
    /// <param name="targetPath">Path in the XML model to the element to access.</param>
    /// <param name="baseLabel">The value of the attribute Base. If the parameter is provided then:
    ///     No value or null => targetPath starts at the first package of the XML model
    ///     Value => targetPath is relative to the base path provided
    /// </param>
    /// <returns>The addressed element in the XML model or null in case the element is not found or not addressable.</returns>
    IAutosarReferrableObject GetElementByPath(string targetPath, string baseLabel = null);

    /// <summary>
    /// Returns the package selected as the base for local references, the directory that a relative
    /// target path is resolved against in GetElementByPath.
    /// </summary>
    IAutosarPackageFoundation GetBasePackage(string baseSelector);
  }
}
