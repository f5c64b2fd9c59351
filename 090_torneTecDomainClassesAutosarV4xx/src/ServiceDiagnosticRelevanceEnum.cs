namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceDiagnosticRelevanceEnum.
    /// </summary>
    public enum ServiceDiagnosticRelevanceEnum
    {
    }
}
