namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a collection of Autosar elements.
    /// </summary>
    public interface IDiagnosticComControlSubNodeChannelCollection : IAutosarObjectCollection<IDiagnosticComControlSubNodeChannel>
    {
        /// <summary>
        /// Redeclared with new to return the concrete sub-node channel type.
        /// </summary>
        new IDiagnosticComControlSubNodeChannel AddNew();
    }
}
