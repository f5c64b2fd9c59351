using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This entity contains attributes which are special to a NPduPool.
  /// </summary>
  public partial interface IFlexrayTpPduPool : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element 'NPduRef'.
    /// </summary>
    INPduObjectRefCollection NPduRefs { get; }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This entity contains attributes which are special to a NPduPool.
  /// </summary>
  public partial interface IFlexrayTpPduPoolCollection : IAutosarObjectCollection<IFlexrayTpPduPool>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFlexrayTpPduPool object to current parallel collection
    /// </summary>
    IFlexrayTpPduPool AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFlexrayTpPduPool this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
