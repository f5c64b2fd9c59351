namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecOcSecureComPropsSubtypesEnum.
    /// </summary>
    public enum SecOcSecureComPropsSubtypesEnum
    {
        SEC_OC_SECURE_COM_PROPS,
    }
}
