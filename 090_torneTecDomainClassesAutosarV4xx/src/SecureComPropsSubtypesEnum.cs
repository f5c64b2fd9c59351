/*
 * Four subtype literals valued 0 to 3 by declaration order; the default is DDS_SECURE_COM_PROPS.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecureComPropsSubtypesEnum.
    /// </summary>
    public enum SecureComPropsSubtypesEnum
    {
        DDS_SECURE_COM_PROPS,
        SEC_OC_SECURE_COM_PROPS,
        TLS_SECURE_COM_PROPS,
        SECURE_COM_PROPS,
    }
}
