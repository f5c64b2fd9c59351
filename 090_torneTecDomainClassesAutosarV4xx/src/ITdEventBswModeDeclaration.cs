using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventBswModeDeclaration element.
    /// </summary>
    public interface ITdEventBswModeDeclaration : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventBsw, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the EntryModeDeclarationRef value of the ITdEventBswModeDeclaration element.
        /// </summary>
        IModeDeclarationObjectRef EntryModeDeclarationRef { get; }

        /// <summary>
        /// Gets the ExitModeDeclarationRef value of the ITdEventBswModeDeclaration element.
        /// </summary>
        IModeDeclarationObjectRef ExitModeDeclarationRef { get; }

        /// <summary>
        /// Gets the ModeDeclarationRef value of the ITdEventBswModeDeclaration element.
        /// </summary>
        IModeDeclarationGroupPrototypeObjectRef ModeDeclarationRef { get; }

        /// <summary>
        /// Gets or sets the TdEventBswModeDeclarationType value of the ITdEventBswModeDeclaration element.
        /// </summary>
        TdEventBswModeDeclarationTypeEnum TdEventBswModeDeclarationType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventBswModeDeclarationType value of the ITdEventBswModeDeclaration element exists.
        /// </summary>
        bool HasTdEventBswModeDeclarationType { get; set; }

    }
}
