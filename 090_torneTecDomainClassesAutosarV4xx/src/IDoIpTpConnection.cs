namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A connection between source and target for a diagnostic message based on DoIP logical addresses including an address extension element
    /// </summary>
    public partial interface IDoIpTpConnection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, ITpConnection
    {
        /// <summary>
        /// Gets or sets "DoIpSourceAddressRef"
        /// </summary>
        IDoIpLogicAddressObjectRef DoIpSourceAddressRef { get;}

        /// <summary>
        /// Gets or sets "DoIpTargetAddressRef"
        /// </summary>
        IDoIpLogicAddressObjectRef DoIpTargetAddressRef { get;}

        /// <summary>
        /// Gets or sets "TpSduRef"
        /// </summary>
        IPduTriggeringObjectRef TpSduRef { get;}
    }
}
