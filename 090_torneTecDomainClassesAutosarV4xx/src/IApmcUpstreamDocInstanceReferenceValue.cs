namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Instance reference to a AUTOSAR object that belongs to the AUTOSAR documentation.
    /// The AUTOSAR object can for instance be a
    ///  - term
    ///  - abbreviation
    ///  - abbreviated name
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApmcUpstreamDocInstanceReferenceValue : IApmcAbstractInstanceReferenceValue, IApmcContainerValue_Element
    {
        /// <summary>
        /// This reference identifies an AUTOSAR object within the AUTOSAR documentation.
        /// If the <B>desc</B> attribute is set to YES, then the instance reference should
        /// denote an AUTOSAR element that has a desc element.
        /// If the <B>xml.sequenceOffset</B> attribute is set to a non-negative number,
        /// then the instance reference should denote an AUTOSAR element that has both a <B>desc</B> 
        /// and a <B>shortName</B> element. This means that an AUTOSAR element must have
        /// a  <B>shortName</B> element if its human readable representation requires
        /// its AUTOSAR path.
        /// Tags:atp.Splitkey=valueIref,atp.Status=draft
        /// </summary>
        IAnyInstanceRef? ValueIref { get; set; }
        /// <summary>
        /// Creates the instance reference for ValueIref. Unlike ValueIref, the return type is not
        /// nullable, so callers get an object to fill in rather than a null to check. Use it when
        /// ValueIref is still unset.
        /// </summary>
        IAnyInstanceRef CreateValueIref();
    }
}
