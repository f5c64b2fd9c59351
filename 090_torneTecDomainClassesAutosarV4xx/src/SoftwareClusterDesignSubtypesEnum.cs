namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwareClusterDesignSubtypesEnum.
    /// </summary>
    public enum SoftwareClusterDesignSubtypesEnum
    {
        SOFTWARE_CLUSTER_DESIGN,
    }
}
