namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to an AUTOSAR object.
    /// Note: This meta-class represents the ability to identify any measurable element or variable by means of a URI reference (defined in RFC 3986).
    /// </summary>
    public interface IApmcUriInstanceReferenceValue : IApmcAbstractInstanceReferenceValue, IApmcContainerValue_Element
    {
        /// <summary>
        /// This reference identifies an AUTOSAR object using standard AUTOSAR reference semantics.
        /// Tags:atp.Splitkey=valueIref,atp.Status=draft
        /// </summary>
        IAnyInstanceRef? ValueIref { get; set; }
        /// <summary>
        /// Creates the value for ValueIref. The result is never null by its declared type, which
        /// spares callers a null check. Use it instead of constructing an IAnyInstanceRef directly.
        /// </summary>
        IAnyInstanceRef CreateValueIref();
    }
}
