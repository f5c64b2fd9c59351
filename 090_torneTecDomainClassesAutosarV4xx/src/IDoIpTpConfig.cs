namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// DoIP Transport Protocol configuration element containing elaborate information related to Diagnostic communication connections established within the DoIP Transport Protocol
    /// </summary>
    public partial interface IDoIpTpConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, ITpConfig, IFibexElement
    {
        /// <summary>
        /// Gets or sets "DoIpLogicAddresss"
        /// </summary>
        IDoIpLogicAddressCollection DoIpLogicAddresss { get;}

        /// <summary>
        /// Gets or sets "TpConnections"
        /// </summary>
        IDoIpTpConnectionCollection TpConnections { get;}
    }
}
