namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApplicationPartitionSubtypesEnum.
    /// </summary>
    public enum ApplicationPartitionSubtypesEnum
    {
        APPLICATION_PARTITION,
    }
}
