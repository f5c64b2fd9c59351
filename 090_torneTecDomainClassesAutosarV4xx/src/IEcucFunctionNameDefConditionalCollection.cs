using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucFunctionNameDefConditionalCollection
  /// </summary>
  public interface IEcucFunctionNameDefConditionalCollection : IAutosarObjectCollection<IEcucFunctionNameDefConditional>
  {
    #region shortName indexer

    /// <summary> Provides access to the AUTOSAR elements of the collection by their short names. </summary>
    IAutosarReferrableObject this[string shortName] { get; }

    #endregion shortName indexer

    #region AddNew

    /// <summary>
    /// Adds a new AUTOSAR collection element to the collection, using the type, content, and name specified in its argument.
    /// </summary>
    /// <returns>
    /// The AUTOSAR element that was added.
    /// </returns>
    /// <exception cref="AutosarException">Thrown if options (e.g. element type) are missing or invalid.</exception>
    IEcucFunctionNameDefConditional AddNew();
    #endregion AddNew

  }

}
