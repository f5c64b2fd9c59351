namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which hold an LIN specific complement to the AVTP LIN frame.
    /// </summary>
    public interface IIeee1722TpAcfLin : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IIeee1722TpAcfBus, IHasVariationPoint, IIeee1722TpAcfConnection_AcfTransportedBus
    {
        /// <summary>
        /// Base frequency, frame sync flag and timestamp interval are stored as strings without
        /// validation.
        /// </summary>
        string BaseFrequency { get; set; }
        
        string FrameSyncEnabled { get; set; }
        
        string TimestampInterval { get; set; }
    }
}
