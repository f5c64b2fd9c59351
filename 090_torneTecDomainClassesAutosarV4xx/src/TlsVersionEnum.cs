namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TlsVersionEnum.
    /// </summary>
    public enum TlsVersionEnum
    {
    }
}
