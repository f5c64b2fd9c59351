/*
 * Declares a one-member subtype list naming the adaptive firewall module instantiation kind.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AdaptiveFirewallModuleInstantiationSubtypesEnum.
    /// </summary>
    public enum AdaptiveFirewallModuleInstantiationSubtypesEnum
    {
        /// <summary>
        /// As the first member it is 0, so a default value already names it.
        /// </summary>
        ADAPTIVE_FIREWALL_MODULE_INSTANTIATION,
    }
}
