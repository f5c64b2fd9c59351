namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This abstract class is the general type for routing activation parameter groups
    /// </summary>
    public partial interface IDoIpRoutingActivation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable
    {
        /// <summary>
        /// Gets or sets "DoIpTargetAddressRefs"
        /// </summary>
        IDoIpLogicTargetAddressPropsObjectRefCollection DoIpTargetAddressRefs { get;}
    }
}
