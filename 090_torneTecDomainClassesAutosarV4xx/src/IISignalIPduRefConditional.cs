/*
 * Holds one signal PDU reference together with variation-point support, for use in conditional
 * lists such as a PDU group's member PDUs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalIPduRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IHasVariationPoint
    {
        IISignalIPduObjectRef ISignalIPduRef { get; }
    }
}
