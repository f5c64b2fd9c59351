using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventBswModule element.
    /// </summary>
    public interface ITdEventBswModule : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventBsw, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the BswModuleEntryRef value of the ITdEventBswModule element.
        /// </summary>
        IBswModuleEntryObjectRef BswModuleEntryRef { get; }

        /// <summary>
        /// Gets or sets the TdEventBswModuleType value of the ITdEventBswModule element.
        /// </summary>
        TdEventBswModuleTypeEnum TdEventBswModuleType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventBswModuleType value of the ITdEventBswModule element exists.
        /// </summary>
        bool HasTdEventBswModuleType { get; set; }

    }
}
