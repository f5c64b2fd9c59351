using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalGroup element.
    /// </summary>
    public interface ISystemSignalGroup : IAutosarObject, GalroDorPackage_Element, IIdentifiable, IReferrable
    {
        /// <summary>
        /// Gets the SystemSignalRefs collection value of the ISystemSignalGroup element.
        /// </summary>
        ISystemSignalObjectRefCollection SystemSignalRefs { get; }

        /// <summary>
        /// Gets the TransformingSystemSignalRef value of the ISystemSignalGroup element.
        /// </summary>
        ISystemSignalObjectRef TransformingSystemSignalRef { get; }

    }
}
