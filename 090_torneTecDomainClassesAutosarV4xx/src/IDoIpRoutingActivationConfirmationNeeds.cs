namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Class to define the needs for Routing Activation confirmations
    /// </summary>
    public partial interface IDoIpRoutingActivationConfirmationNeeds : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IServiceNeeds, IDoIpServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
        /// <summary>
        /// Gets or sets "DataLengthRequest"
        /// </summary>
        string DataLengthRequest { get; set; }

        /// <summary>
        /// Gets or sets "DataLengthResponse"
        /// </summary>
        string DataLengthResponse { get; set; }

        /// <summary>
        /// Gets or sets "RoutingActivationType"
        /// </summary>
        string RoutingActivationType { get; set; }
    }
}
