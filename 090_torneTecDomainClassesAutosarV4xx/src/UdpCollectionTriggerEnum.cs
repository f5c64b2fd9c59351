namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of UdpCollectionTriggerEnum.
    /// </summary>
    public enum UdpCollectionTriggerEnum
    {
    }
}
