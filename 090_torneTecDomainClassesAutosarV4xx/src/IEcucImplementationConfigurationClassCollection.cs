using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucImplementationConfigurationClassCollection
  /// </summary>
  public interface IEcucImplementationConfigurationClassCollection : IAutosarObjectCollection<IEcucImplementationConfigurationClass>
  {
    #region AddNew

    /// <summary>
    /// Adds a new AUTOSAR collection element to the collection, using the type, content, and name specified in its argument.
    /// </summary>
    /// <returns>
    /// The AUTOSAR element that was added.
    /// </returns>
    /// <exception cref="AutosarException">Thrown if options (e.g. element type) are missing or invalid.</exception>
    IEcucImplementationConfigurationClass AddNew();
    #endregion AddNew

  }

}
