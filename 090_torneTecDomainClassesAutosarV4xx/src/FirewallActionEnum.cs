namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// ALLOW
    /// BLOCK
    /// </summary>
    public enum FirewallActionEnum
    {
        /// <summary>
        /// ALLOW is 0, so an unset action reads as ALLOW, not BLOCK.
        /// </summary>
        ALLOW,
        BLOCK,
    }
}
