namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwareClusterSubtypesEnum.
    /// </summary>
    public enum SoftwareClusterSubtypesEnum
    {
        SOFTWARE_CLUSTER,
    }
}
