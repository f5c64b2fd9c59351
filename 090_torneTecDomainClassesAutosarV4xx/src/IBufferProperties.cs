namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This container specifies the properties of a Basic Software Module buffer.
    /// </summary>
    public interface IBufferProperties : Foundation.IAutosarObject, Foundation.IXmlFormat
    {
        /// <summary>
        /// Specifies the conversion rule between data size and buffer size.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ICompuScale BufferComputation { get; set; }
        /// <summary>
        /// Defines if the buffer shall include an extra element for header information. If set to TRUE, the actual buffer has to be dimensioned dataElements+1 to accommodate the header.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        string HeaderLength { get; set; }
        /// <summary>
        /// Defines if the MemIf client shall use itse own provided memory for caching or
        ///the memory provided by the MemIf module.
        ///TRUE: in place processing. FALSE: use a temporary buffer inside the module
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        string InPlace { get; set; }
        /// <summary>
        /// Creates the BufferComputation scale and returns it. That scale gives the conversion from
        /// data size to buffer size. HeaderLength and InPlace are kept as strings rather than bool,
        /// so they take their text form as it stands.
        /// </summary>
        ICompuScale CreateBufferComputation();
    }
}
