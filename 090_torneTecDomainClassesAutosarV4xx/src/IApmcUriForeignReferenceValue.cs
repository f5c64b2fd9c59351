namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents a reference to an external object that cannot be modeled or represented in AUTOSAR. This may include a manual reference to documentation, some variant coding portion that is not represented in AUTOSAR, etc.
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApmcUriForeignReferenceValue : IApmcAbstractReferenceValue, IApmcContainerValue_Element
    {
        /// <summary>
        /// The reference to the external object as defined in RFC 3986 (URI).
        /// Tags:atp.Splitkey=valueRef,atp.Status=draft
        /// </summary>
        IReferrableObjectRef ValueRef { get; }
    }
}
