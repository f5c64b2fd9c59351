namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which hold a CAN part.
    /// </summary>
    public interface IIeee1722TpAcfCanPart : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IIeee1722TpAcfBusPart, IHasVariationPoint, IIeee1722TpAcfBus_AcfPart
    {
        /// <summary>
        /// Addressing mode of the CAN part; valid only while HasCanAddressingMode is true.
        /// </summary>
        CanAddressingModeType CanAddressingMode { get; set; }
        
        bool HasCanAddressingMode { get; set; }
        
        /// <summary>
        /// Kept as text like the other numeric and flag attributes of the model, so it is not
        /// parsed or range-checked here.
        /// </summary>
        string CanBitRateSwitch { get; set; }
        
        /// <summary>
        /// Transmit behavior of the CAN frame; read it only while HasCanFrameTxBehavior is true.
        /// </summary>
        CanFrameTxBehaviorEnum CanFrameTxBehavior { get; set; }
        
        bool HasCanFrameTxBehavior { get; set; }
        
        /// <summary>
        /// Identifier and mask are plain strings, so number format and bit width are not enforced
        /// by this interface.
        /// </summary>
        string CanIdentifier { get; set; }
        
        string CanIdentifierMask { get; set; }
        
        /// <summary>
        /// Identifier range; it can be created and attached in one step through
        /// CreateCanIdentifierRange.
        /// </summary>
        IRxIdentifierRange CanIdentifierRange { get; set; }
        
        /// <summary>
        /// Read-only holder of the reference; change the reference object's target instead of
        /// replacing it.
        /// </summary>
        IPduTriggeringObjectRef SduRef { get; }
        
        /// <summary>
        /// Creates and returns a new instance of type RxIdentifierRange and set it as the value of CanIdentifierRange.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IRxIdentifierRange CreateCanIdentifierRange();
    }
}
