namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApmcContainerValueSubtypesEnum.
    /// </summary>
    public enum ApmcContainerValueSubtypesEnum
    {
        APMC_CONTAINER_VALUE,
    }
}
