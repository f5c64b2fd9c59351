namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TlsCryptoCipherSuiteSubtypesEnum.
    /// </summary>
    public enum TlsCryptoCipherSuiteSubtypesEnum
    {
        TLS_CRYPTO_CIPHER_SUITE,
    }
}
