namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic secure coding mapping element.
    /// </summary>
    public interface IDiagnosticSecureCodingMapping : IAutosarObject, IDiagnosticMapping, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the collection of references to the associated data identifiers.
        /// </summary>
        IDiagnosticWriteDataByIdentifierObjectRefCollection DataIdentifierRefs
        {
            // Only a getter is exposed, so callers fill this collection in place rather than
            // replacing it.
            get;
        }

        /// <summary>
        /// Gets the reference to the associated validation.
        /// </summary>
        IDiagnosticStartRoutineObjectRef ValidationRef
        {
            // The reference object is owned by the mapping and exposed read-only; callers set its
            // target, not the reference itself.
            get;
        }
    }
}
