namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of AllocatorSubtypesEnum.
    /// </summary>
    public enum AllocatorSubtypesEnum
    {
        ALLOCATOR,
    }
}
