namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// This class specifies Service needs for DtcStatusChangeNotificationInterface
    /// </summary>
    public partial interface IDtcStatusChangeNotificationNeeds : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IDiagnosticCapabilityElement, IServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds, ISwcServiceDependency_ServiceNeeds
    {
        /// <summary>
        /// Gets or sets "DtcFormatType"
        /// </summary>
        DtcFormatTypeEnum DtcFormatType { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "DtcFormatType" exists
        /// </summary>
        bool HasDtcFormatType { get; set; }

        /// <summary>
        /// Gets or sets "NotificationTime"
        /// </summary>
        DiagnosticClearDtcNotificationEnum NotificationTime { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "NotificationTime" exists
        /// </summary>
        bool HasNotificationTime { get; set; }
    }
}
