/*
 * Holds one literal with implicit value 0, so default instances equal it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceInterfaceElementSecureComConfigSubtypesEnum.
    /// </summary>
    public enum ServiceInterfaceElementSecureComConfigSubtypesEnum
    {
        SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG,
    }
}
