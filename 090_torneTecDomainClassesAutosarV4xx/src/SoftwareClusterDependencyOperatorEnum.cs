namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwareClusterDependencyOperatorEnum.
    /// </summary>
    public enum SoftwareClusterDependencyOperatorEnum
    {
    }
}
