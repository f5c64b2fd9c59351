namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StateDependentFirewallSubtypesEnum.
    /// </summary>
    public enum StateDependentFirewallSubtypesEnum
    {
        STATE_DEPENDENT_FIREWALL,
    }
}
