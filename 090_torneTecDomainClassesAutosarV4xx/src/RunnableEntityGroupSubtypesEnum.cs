namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RunnableEntityGroupSubtypesEnum.
    /// </summary>
    public enum RunnableEntityGroupSubtypesEnum
    {
        RUNNABLE_ENTITY_GROUP,
    }
}
