using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BOOLEAN-OBJECT" (<see cref="BooleanObject"/>).
    /// </summary>
    public partial interface IBooleanObject : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>VALUE</c>" (of type <see cref="AutosarBoolean"/>).
        /// </summary>
        string Value { get; set; }
    }
}
