namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which typedefine the ACF bus part.
    /// </summary>
    public interface IIeee1722TpAcfBusPart : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        /// <summary>
        /// Value of the collection trigger; it is only meaningful while HasCollectionTrigger is
        /// true, because an enum property always holds some value.
        /// </summary>
        PduCollectionTriggerEnum CollectionTrigger { get; set; }
        
        /// <summary>
        /// Marks whether CollectionTrigger is set at all, so an unset trigger can be told apart
        /// from the enum's default member.
        /// </summary>
        bool HasCollectionTrigger { get; set; }
    }
}
