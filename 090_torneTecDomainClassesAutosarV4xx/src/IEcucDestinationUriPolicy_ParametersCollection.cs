using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucDestinationUriPolicy_ParametersCollection
  /// </summary>
  public interface IEcucDestinationUriPolicy_ParametersCollection : IAutosarObjectCollection<IEcucDestinationUriPolicy_Parameter>
  {
    #region shortName indexer

    /// <summary> Provides access to the AUTOSAR elements of the collection by their short names. </summary>
    IEcucDestinationUriPolicy_Parameter this[string shortName] { get; set; }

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
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucDestinationUriPolicy_Parameter;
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
    TT AddNew<TT>(string shortName = null) where TT : class, IEcucDestinationUriPolicy_Parameter;

    /// <summary>
    /// AddNewEcucAddInfoParamDef
    /// </summary>
    IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(string shortName = null);

    /// <summary>
    /// AddNewEcucBooleanParamDef
    /// </summary>
    IEcucBooleanParamDef AddNewEcucBooleanParamDef(string shortName = null);

    /// <summary>
    /// AddNewEcucEnumerationParamDef
    /// </summary>
    IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(string shortName = null);

    /// <summary>
    /// AddNewEcucFloatParamDef
    /// </summary>
    IEcucFloatParamDef AddNewEcucFloatParamDef(string shortName = null);

    /// <summary>
    /// AddNewEcucFunctionNameDef
    /// </summary>
    IEcucFunctionNameDef AddNewEcucFunctionNameDef(string shortName = null);

    /// <summary>
    /// AddNewEcucIntegerParamDef
    /// </summary>
    IEcucIntegerParamDef AddNewEcucIntegerParamDef(string shortName = null);

    /// <summary>
    /// AddNewEcucLinkerSymbolDef
    /// </summary>
    IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(string shortName = null);

    /// <summary>
    /// AddNewEcucMultilineStringParamDef
    /// </summary>
    IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(string shortName = null);

    /// <summary>
    /// AddNewEcucStringParamDef
    /// </summary>
    IEcucStringParamDef AddNewEcucStringParamDef(string shortName = null);
    #endregion AddNew

  }

}
