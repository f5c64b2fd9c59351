namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// A dynamic part (selectable at runtime) A dynamic part is a physical segment within the static I-PDU, i.e. a part which is smaller than or equal in size to the maximum allowed size of the I-PDU. The length and the type of the dynamicPart can be dynamically selected through the use of indirect or direct addressing (see dynamicPartAlternative). Note that the dynamic part can be dynamically adjusted only within its I-PDU. Its relative position is fixed and may not be changed. This corresponds to the ContainerIPdu It is possible to adjust the lengths of a Dynamic Part dynamically (during runtime), whereas it is not possible to adjust the offset of a Dynamic Part dynamically. Please note that this behavior is only possible if the Com module uses the Service for Dynamic Instance Configuration. This is enforced by the type DynamicPart.timing which allows to provide two different values for the receive and the transmit case. Note that the elements dynamicPart and sdField are mutually exclusive; it is therefore not possible to include both into the same I-PDU
    /// </summary>
    public partial interface IDynamicPart : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IMultiplexedPart, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets "DynamicPartAlternatives"
        /// </summary>
        IDynamicPartAlternativeCollection DynamicPartAlternatives { get;}
    }
}
