namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoAdConnectorType.
    /// </summary>
    public enum SoAdConnectorType
    {
    }
}
