using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventBsw element.
    /// </summary>
    public interface ITdEventBsw : IAutosarObject, ITimingDescription, ITimingDescriptionEvent
    {
        /// <summary>
        /// Gets the BswModuleDescriptionRef value of the ITdEventBsw element.
        /// </summary>
        IBswModuleDescriptionObjectRef BswModuleDescriptionRef { get; }

    }
}
