namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ResourceGroupSubtypesEnum.
    /// </summary>
    public enum ResourceGroupSubtypesEnum
    {
        RESOURCE_GROUP,
    }
}
