namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApmcFunctionalClusterDefSubtypesEnum.
    /// </summary>
    public enum ApmcFunctionalClusterDefSubtypesEnum
    {
        APMC_FUNCTIONAL_CLUSTER_DEF,
    }
}
