namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RunnableEntitySubtypesEnum.
    /// </summary>
    public enum RunnableEntitySubtypesEnum
    {
        RUNNABLE_ENTITY,
    }
}
