using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucContainerValue_ReferenceValuesCollection
  /// </summary>
  public interface IEcucContainerValue_ReferenceValuesCollection : IAutosarObjectCollection<IEcucContainerValue_ReferenceValue>
  {
    #region shortName indexer

    /// <summary> Provides access to the AUTOSAR elements of the collection by their short names. </summary>
    IAutosarReferrableObject this[string shortName] { get; }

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
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucContainerValue_ReferenceValue;
    #endregion AsSubcollection
    #region AddNew
    /// <summary>
    /// Adds a new AUTOSAR collection element to the collection, using the type, content, and name specified in its argument.
    /// </summary>
    /// <typeparam name="TT">The interface type of the element that is to be added.</typeparam>
    /// <returns>
    /// The AUTOSAR element that was added.
    /// </returns>
    /// <exception cref="AutosarException">Thrown if options (for example, element type) are missing or invalid.</exception>
    TT AddNew<TT>() where TT : class, IEcucContainerValue_ReferenceValue;

    /// <summary>
    /// AddNewEcucInstanceReferenceValue
    /// </summary>
    IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue();

    /// <summary>
    /// AddNewEcucReferenceValue
    /// </summary>
    IEcucReferenceValue AddNewEcucReferenceValue();
    #endregion AddNew

  }

}
