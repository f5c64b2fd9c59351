namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TlsCryptoServiceMappingSubtypesEnum.
    /// </summary>
    public enum TlsCryptoServiceMappingSubtypesEnum
    {
        TLS_CRYPTO_SERVICE_MAPPING,
    }
}
