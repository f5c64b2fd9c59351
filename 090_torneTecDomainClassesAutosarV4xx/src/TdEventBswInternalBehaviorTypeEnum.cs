namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventBswInternalBehaviorTypeEnum.
    /// </summary>
    public enum TdEventBswInternalBehaviorTypeEnum
    {
    }
}
