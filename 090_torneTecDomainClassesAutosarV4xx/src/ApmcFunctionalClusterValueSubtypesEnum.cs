namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApmcFunctionalClusterValueSubtypesEnum.
    /// </summary>
    public enum ApmcFunctionalClusterValueSubtypesEnum
    {
        APMC_FUNCTIONAL_CLUSTER_VALUE,
    }
}
