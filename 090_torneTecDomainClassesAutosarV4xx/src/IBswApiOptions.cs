using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-API-OPTIONS" (<see cref="BswApiOptions"/>).
    /// </summary>
    public partial interface IBswApiOptions : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>ENABLE-TAKE-ADDRESS</c>" (of type <see cref="AutosarBoolean"/>).
        /// </summary>
        string EnableTakeAddress { get; set; }
    }
}
