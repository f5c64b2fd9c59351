namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TdEventServiceInstanceFieldTypeEnum.
    /// </summary>
    public enum TdEventServiceInstanceFieldTypeEnum
    {
    }
}
