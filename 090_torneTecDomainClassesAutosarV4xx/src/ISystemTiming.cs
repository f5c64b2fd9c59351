using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemTiming element.
    /// </summary>
    public interface ISystemTiming : IAutosarObject, ITimingExtension, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the SystemRef value of the ISystemTiming element.
        /// </summary>
        ISystemObjectRef SystemRef { get; }

    }
}
