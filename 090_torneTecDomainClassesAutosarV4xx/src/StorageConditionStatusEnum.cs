namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of StorageConditionStatusEnum.
    /// </summary>
    public enum StorageConditionStatusEnum
    {
    }
}
