using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucDestinationUriDefCollection
  /// </summary>
  public interface IEcucDestinationUriDefCollection : IAutosarObjectCollection<IEcucDestinationUriDef>
  {
    #region shortName indexer

    /// <summary> Provides access to the AUTOSAR elements of the collection by their short names. </summary>
    IEcucDestinationUriDef this[string shortName] { get; set; }

    #endregion shortName indexer

    #region AddNew

    /// <summary>
    /// Adds a new AUTOSAR collection element to the collection, using the type, content, and name specified in its argument.
    /// </summary>
    /// <param name = "shortName">The short name of the element that is to be added.</param>
    /// <returns>
    /// The AUTOSAR element that was added.
    /// </returns>
    /// <exception cref="AutosarException">Thrown if options (e.g. element type) are missing or invalid.</exception>
    IEcucDestinationUriDef AddNew(string shortName = null);
    #endregion AddNew

  }

}
