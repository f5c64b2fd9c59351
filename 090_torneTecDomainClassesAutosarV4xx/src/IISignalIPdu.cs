/*
 * Models a PDU that carries signals. Besides what it inherits as a PDU, it holds timing
 * specifications, signal-to-PDU mappings, counters and replications as get-only collections.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPdu : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IPdu, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IIPdu, GalroDorPackage_Element
    {
        IIPduTimingCollection IPduTimingSpecifications { get; }
        IISignalToIPduMappingCollection ISignalToPduMappings { get; }
        ISignalIPduCounterCollection PduCounters { get; }
        ISignalIPduReplicationCollection PduReplications { get; }
        /// <summary>
        /// Held as a plain string, so its format is not checked at this level.
        /// </summary>
        string UnusedBitPattern { get; set; }
    }
}
