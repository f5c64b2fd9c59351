using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This entity contains attributes which are special to a  Node.
  /// Due to the concept of N:1, 1:N, and N:N connections a Node can furthermore implement the reception to several connections.
  /// </summary>
  public partial interface IFlexrayTpNode : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element 'ConnectorRef'.
    /// </summary>
    ICommunicationConnectorObjectRefCollection ConnectorRefs { get; }

    /// <summary>
    /// Represents the XML element '*TpAddressRef'.
    /// </summary>
    ITpAddressObjectRef TpAddressRef { get; }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This entity contains attributes which are special to a  Node.
  /// Due to the concept of N:1, 1:N, and N:N connections a Node can furthermore implement the reception to several connections.
  /// </summary>
  public partial interface IFlexrayTpNodeCollection : IAutosarObjectCollection<IFlexrayTpNode>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFlexrayTpNode object to current parallel collection
    /// </summary>
    IFlexrayTpNode AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFlexrayTpNode this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
