/*
 * Declares a package element that lists evaluated elements and evaluated variants by reference,
 * plus an approval status kept as free text.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEvaluatedVariantSet: GalroDorElement, GalroDorPackage_Element
    {
        string ApprovalStatus { get; set; }
        ICollectableElementObjectRefCollection EvaluatedElementRefs { get; }
        IPredefinedVariantObjectRefCollection EvaluatedVariantRefs { get; }
    }
}
