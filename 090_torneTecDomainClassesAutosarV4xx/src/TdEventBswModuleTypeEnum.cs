namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventBswModuleTypeEnum.
    /// </summary>
    public enum TdEventBswModuleTypeEnum
    {
    }
}
