namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Class to define DoIP rules
    /// </summary>
    public partial interface IDoIpRule : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets or sets "DestinationMaxAddress"
        /// </summary>
        string DestinationMaxAddress { get; set; }

        /// <summary>
        /// Gets or sets "DestinationMinAddress"
        /// </summary>
        string DestinationMinAddress { get; set; }

        /// <summary>
        /// Gets or sets "InverseProtocolVersion"
        /// </summary>
        string InverseProtocolVersion { get; set; }

        /// <summary>
        /// Gets or sets "PayloadLength"
        /// </summary>
        string PayloadLength { get; set; }

        /// <summary>
        /// Gets or sets "PayloadType"
        /// </summary>
        string PayloadType { get; set; }

        /// <summary>
        /// Gets or sets "ProtocolVersion"
        /// </summary>
        string ProtocolVersion { get; set; }

        /// <summary>
        /// Gets or sets "SourceMaxAddress"
        /// </summary>
        string SourceMaxAddress { get; set; }

        /// <summary>
        /// Gets or sets "SourceMinAddress"
        /// </summary>
        string SourceMinAddress { get; set; }

        /// <summary>
        /// Gets or sets "UdsService"
        /// </summary>
        string UdsService { get; set; }
    }
}
