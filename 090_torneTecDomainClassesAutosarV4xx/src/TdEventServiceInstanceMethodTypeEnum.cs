namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventServiceInstanceMethodTypeEnum.
    /// </summary>
    public enum TdEventServiceInstanceMethodTypeEnum
    {
    }
}
