namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of CollectionCategory.
    /// </summary>
    public enum CollectionCategory
    {
        Choice,
        Role,
    }
}
