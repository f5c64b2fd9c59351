using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucModuleConfigurationValuesObjectRefCollection
  /// </summary>
  public interface IEcucModuleConfigurationValuesObjectRefCollection : IAutosarObjectCollection<IEcucModuleConfigurationValuesObjectRef>
  {
    #region AddNew

    /// <summary>
    /// Adds a new AUTOSAR collection element to the collection, using the type, content, and name specified in its argument.
    /// </summary>
    /// <returns>
    /// The AUTOSAR element that was added.
    /// </returns>
    /// <exception cref="AutosarException">Thrown if options (e.g. element type) are missing or invalid.</exception>
    IEcucModuleConfigurationValuesObjectRef AddNew();
    #endregion AddNew

  }

}
