/*
 * Single constant FIREWALL_STATE_SWITCH_INTERFACE with implicit value 0, the type's default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum FirewallStateSwitchInterfaceSubtypesEnum
    {
        FIREWALL_STATE_SWITCH_INTERFACE,
    }
}
