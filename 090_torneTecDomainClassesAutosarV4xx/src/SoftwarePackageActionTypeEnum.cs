namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwarePackageActionTypeEnum.
    /// </summary>
    public enum SoftwarePackageActionTypeEnum
    {
    }
}
