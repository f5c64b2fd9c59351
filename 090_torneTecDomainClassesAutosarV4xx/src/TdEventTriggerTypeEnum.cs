namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventTriggerTypeEnum.
    /// </summary>
    public enum TdEventTriggerTypeEnum
    {
    }
}
