/*
 * Models a signal triggering that references either a signal or a signal group and lists the ports
 * it is connected to.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalTriggering : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        IISignalGroupObjectRef ISignalGroupRef { get; }
        /// <summary>
        /// Get-only, so ports are attached or detached through the returned collection.
        /// </summary>
        IISignalPortObjectRefCollection ISignalPortRefs { get; }
        IISignalObjectRef ISignalRef { get; }
    }
}
