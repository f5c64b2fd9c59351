using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BLUEPRINT-POLICY" (<see cref="BlueprintPolicy"/>).
    /// </summary>
    public partial interface IBlueprintPolicy : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>ATTRIBUTE-NAME</c>" (of type <see cref="AutosarIdentifier"/>).
        /// </summary>
        string AttributeName { get; set; }
    }
}
