namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwarePackageActivationActionEnum.
    /// </summary>
    public enum SoftwarePackageActivationActionEnum
    {
    }
}
