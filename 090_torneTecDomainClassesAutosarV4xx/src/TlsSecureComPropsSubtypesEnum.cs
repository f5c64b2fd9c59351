namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TlsSecureComPropsSubtypesEnum.
    /// </summary>
    public enum TlsSecureComPropsSubtypesEnum
    {
        TLS_SECURE_COM_PROPS,
    }
}
