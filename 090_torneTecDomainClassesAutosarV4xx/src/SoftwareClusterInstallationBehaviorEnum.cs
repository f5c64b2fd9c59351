namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwareClusterInstallationBehaviorEnum.
    /// </summary>
    public enum SoftwareClusterInstallationBehaviorEnum
    {
    }
}
