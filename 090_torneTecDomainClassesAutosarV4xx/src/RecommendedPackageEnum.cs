namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RecommendedPackageEnum.
    /// </summary>
    public enum RecommendedPackageEnum
    {
        CpSoftwareClusterBinaryManifestDescriptors,
    }
}
