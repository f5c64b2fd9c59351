using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  public partial interface IFmAttributeDefObjectRef : IAutosarObject, IAutosarObjectRef, IRef, IFmConditionByFeaturesAndAttributes_MixedContentItem
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Destination type of the reference
    /// </summary>
    FmAttributeDefSubtypesEnum Dest { get; set; }

    /// <summary>
    /// Can be used to resolve the target of the reference, if the reference is resolvable from the containing Autosar object. The target can be obtained also by calling Resolve() method directly, but if the container does not match, the method will use model as the container automatically and if the reference is model level reference, then null is returned.
    /// </summary>
    IFmAttributeDef Target { get; set; }
    #endregion
  }
  #region "Parallel collection interface"
  #endregion
}
