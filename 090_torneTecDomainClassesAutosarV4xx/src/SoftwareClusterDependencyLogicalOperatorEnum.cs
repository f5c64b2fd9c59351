namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwareClusterDependencyLogicalOperatorEnum.
    /// </summary>
    public enum SoftwareClusterDependencyLogicalOperatorEnum
    {
    }
}
