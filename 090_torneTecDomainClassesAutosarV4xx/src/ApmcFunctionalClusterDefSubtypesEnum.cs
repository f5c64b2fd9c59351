namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApmcFunctionalClusterDefSubtypesEnum.
    /// </summary>
    public enum ApmcFunctionalClusterDefSubtypesEnum
    {
    }
}
