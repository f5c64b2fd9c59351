namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoftwareClusterDiagnosticAddressSemanticsEnum.
    /// </summary>
    public enum SoftwareClusterDiagnosticAddressSemanticsEnum
    {
    }
}
