namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventServiceInstanceEventTypeEnum.
    /// </summary>
    public enum TdEventServiceInstanceEventTypeEnum
    {
    }
}
