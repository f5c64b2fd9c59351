namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which hold an CAN specific complement to the AVTP CAN frame.
    /// </summary>
    public interface IIeee1722TpAcfCan : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IIeee1722TpAcfBus, IHasVariationPoint, IIeee1722TpAcfConnection_AcfTransportedBus
    {
        /// <summary>
        /// CAN message type of this bus; read it only while HasMessageType is true.
        /// </summary>
        Ieee1722TpAcfCanMessageTypeEnum MessageType { get; set; }
        
        /// <summary>
        /// Tells an explicitly set MessageType apart from the enum default.
        /// </summary>
        bool HasMessageType { get; set; }
    }
}
