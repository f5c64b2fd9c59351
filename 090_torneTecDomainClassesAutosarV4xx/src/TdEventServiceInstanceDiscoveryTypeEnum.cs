namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventServiceInstanceDiscoveryTypeEnum.
    /// </summary>
    public enum TdEventServiceInstanceDiscoveryTypeEnum
    {
    }
}
