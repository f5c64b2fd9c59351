namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwarePackageSubtypesEnum.
    /// </summary>
    public enum SoftwarePackageSubtypesEnum
    {
        SOFTWARE_PACKAGE,
    }
}
