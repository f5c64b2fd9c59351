namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes the specific metadata using UDP or TCP with raw or generic header
    /// </summary>
    public partial interface IDoIpRequestConfigurationDesign : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets or sets "EndAddress"
        /// </summary>
        string EndAddress { get; set; }

        /// <summary>
        /// Gets or sets "RequestType"
        /// </summary>
        RequestTypeEnum RequestType { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "RequestType" exists
        /// </summary>
        bool HasRequestType { get; set; }

        /// <summary>
        /// Gets or sets "StartAddress"
        /// </summary>
        string StartAddress { get; set; }
    }
}
