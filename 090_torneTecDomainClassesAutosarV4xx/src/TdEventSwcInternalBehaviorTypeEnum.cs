namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventSwcInternalBehaviorTypeEnum.
    /// </summary>
    public enum TdEventSwcInternalBehaviorTypeEnum
    {
    }
}
