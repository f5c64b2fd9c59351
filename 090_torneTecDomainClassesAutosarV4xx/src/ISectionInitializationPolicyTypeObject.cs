namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SectionInitializationPolicyTypeObject</b> that represents the
    /// section initialization policy.</summary>
    public partial interface ISectionInitializationPolicyTypeObject : IAutosarObject
    {
        /// <summary>
        /// Policy kept as free text rather than an enum.
        /// </summary>
        string Value { get; set; }
    }
}
