namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwarePackageStoringEnum.
    /// </summary>
    public enum SoftwarePackageStoringEnum
    {
    }
}
