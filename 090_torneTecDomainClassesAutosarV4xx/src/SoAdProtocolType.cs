namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SoAdProtocolType.
    /// </summary>
    public enum SoAdProtocolType
    {
    }
}
