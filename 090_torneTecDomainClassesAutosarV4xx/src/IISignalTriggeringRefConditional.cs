/*
 * Holds one signal triggering reference plus variation-point support, for use in conditional
 * reference lists.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalTriggeringRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IHasVariationPoint
    {
        IISignalTriggeringObjectRef ISignalTriggeringRef { get; }
    }
}
