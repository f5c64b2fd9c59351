namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which hold an LIN part.
    /// </summary>
    public interface IIeee1722TpAcfLinPart : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IIeee1722TpAcfBusPart, IHasVariationPoint, IIeee1722TpAcfBus_AcfPart
    {
        /// <summary>
        /// LIN identifier held as text; its range is not checked here.
        /// </summary>
        string LinIdentifier { get; set; }
        
        /// <summary>
        /// Read-only reference holder; set the target on the returned object.
        /// </summary>
        IPduTriggeringObjectRef SduRef { get; }
    }
}
