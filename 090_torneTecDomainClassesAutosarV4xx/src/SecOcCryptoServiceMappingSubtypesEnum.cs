namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecOcCryptoServiceMappingSubtypesEnum.
    /// </summary>
    public enum SecOcCryptoServiceMappingSubtypesEnum
    {
        SEC_OC_CRYPTO_SERVICE_MAPPING,
    }
}
