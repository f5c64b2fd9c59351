namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element represents the IEEE 1722 tunneled Automotive Control Format (ACF) network abstraction. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIeee1722TpAcfBus : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        // Properties

        // collection of [0*]
        IIeee1722TpAcfBus_AcfPartsCollection AcfParts { get; }

        // attribute mandatory
        string BusId { get; set; }
    }
}
