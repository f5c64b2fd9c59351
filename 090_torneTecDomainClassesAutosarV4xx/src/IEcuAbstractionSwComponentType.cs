namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// The abstraction of the ECU peripheral components. The hardware elements are aggregated at composite SW component level. The hardware ports indicate the HW capabilities and let the application use the hardware resources
    /// </summary>
    public partial interface IEcuAbstractionSwComponentType : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, ISwComponentType, IAtomicSwComponentType
    {
        /// <summary>
        /// Gets or sets "HardwareElementRefs"
        /// </summary>
        IHwDescriptionEntityObjectRefCollection HardwareElementRefs { get;}
    }
}
