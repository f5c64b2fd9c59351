using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucDestinationUriPolicy_ContainersCollection
  /// </summary>
  public interface IEcucDestinationUriPolicy_ContainersCollection : IAutosarObjectCollection<IEcucDestinationUriPolicy_Container>
  {
    #region shortName indexer

    /// <summary> Provides access to the AUTOSAR elements of the collection by their short names. </summary>
    IEcucDestinationUriPolicy_Container this[string shortName] { get; set; }

    #endregion shortName indexer


    #region AsSubcollection
    /// <summary>
    /// Retrieves a subcollection that contains all elements of the collection that are instances of the specified type.
    /// </summary>
    /// <typeparam name="TSub">The required type of the subcollection's elements.</typeparam>
    /// <returns>
    /// The subcollection that was created.
    /// </returns>
    /// <exception cref="AutosarException">Thrown if the type is invalid.</exception>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucDestinationUriPolicy_Container;
    #endregion AsSubcollection
    #region AddNew
    /// <summary>
    /// Adds a new AUTOSAR collection element to the collection, using the type, content, and name specified in its argument.
    /// </summary>
    /// <param name = "shortName">The short name of the element that is to be added.</param>
    /// <typeparam name="TT">The interface type of the element that is to be added.</typeparam>
    /// <returns>
    /// The AUTOSAR element that was added.
    /// </returns>
    /// <exception cref="AutosarException">Thrown if options (e.g. element type) are missing or invalid.</exception>
    TT AddNew<TT>(string shortName = null) where TT : class, IEcucDestinationUriPolicy_Container;

    /// <summary>
    /// AddNewEcucChoiceContainerDef
    /// </summary>
    IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(string shortName = null);

    /// <summary>
    /// AddNewEcucParamConfContainerDef
    /// </summary>
    IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(string shortName = null);
    #endregion AddNew

  }

}
