namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventOperationTypeEnum.
    /// </summary>
    public enum TdEventOperationTypeEnum
    {
    }
}
