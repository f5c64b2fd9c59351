/*
 * Models a group of signal PDUs that can nest other groups by reference and lists its member PDUs
 * and NM PDUs through conditional, get-only collections.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPduGroup : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorPackage_Element
    {
        CommunicationDirectionType CommunicationDirection { get; set; }
        /// <summary>
        /// CommunicationDirection is a value type, so this flag records whether a direction has
        /// been set at all.
        /// </summary>
        bool HasCommunicationDirection { get; set; }
        string CommunicationMode { get; set; }
        IISignalIPduGroupObjectRefCollection ContainedISignalIPduGroupRefs { get; }
        IISignalIPduRefConditionalCollection ISignalIPdus { get; }
        INmPduRefConditionalCollection NmPdus { get; }
    }
}
