namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Configuration of the TP for IEEE 1722. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIeee1722Tp : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, ITransportProtocolConfiguration, IApplicationEndpoint_TpConfiguration
    {
        // Properties
        // Attributes (simple / referencing)

        // attribute optional (because of parent-child-relationship)
        double RelativeRepresentationTime { get; set; }
        /// <summary>
        /// A double cannot be null, so HasRelativeRepresentationTime tells whether
        /// RelativeRepresentationTime was given; when false, its numeric value should not be read
        /// as meaningful.
        /// </summary>
        bool HasRelativeRepresentationTime { get; set; }

        string StreamIdentifier { get; set; }

        string SubType { get; set; }

        string Version { get; set; }
    }
}
