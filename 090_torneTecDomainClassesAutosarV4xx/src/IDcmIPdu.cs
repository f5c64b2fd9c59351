/*
 * Declares a diagnostic I-PDU that adds one datum, a DiagPduType, to the inherited PDU,
 * packageable and referrable contracts.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents an I-PDU that is used for diagnostic communication.
    /// </summary>
    public interface IDcmIPdu : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IPdu, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IIPdu, GalroDorPackage_Element
    {
        DiagPduType DiagPduType { get; set; }
        /// <summary>
        /// Separate flag for DiagPduType, because a non-nullable enum property cannot itself hold
        /// an unset state.
        /// </summary>
        bool HasDiagPduType { get; set; }
    }
}
