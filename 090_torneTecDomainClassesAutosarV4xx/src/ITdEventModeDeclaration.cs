using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventModeDeclaration element.
    /// </summary>
    public interface ITdEventModeDeclaration : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventVfb, ITdEventVfbPort, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the EntryModeDeclarationRef value of the ITdEventModeDeclaration element.
        /// </summary>
        IModeDeclarationObjectRef EntryModeDeclarationRef { get; }

        /// <summary>
        /// Gets the ExitModeDeclarationRef value of the ITdEventModeDeclaration element.
        /// </summary>
        IModeDeclarationObjectRef ExitModeDeclarationRef { get; }

        /// <summary>
        /// Gets the ModeDeclarationRef value of the ITdEventModeDeclaration element.
        /// </summary>
        IModeDeclarationGroupPrototypeObjectRef ModeDeclarationRef { get; }

        /// <summary>
        /// Gets or sets the TdEventModeDeclarationType value of the ITdEventModeDeclaration element.
        /// </summary>
        TdEventModeDeclarationTypeEnum TdEventModeDeclarationType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventModeDeclarationType value of the ITdEventModeDeclaration element exists.
        /// </summary>
        bool HasTdEventModeDeclarationType { get; set; }

    }
}
