/*
 * Five mapping subtype literals valued 0 to 4 by declaration order, with default
 * SERVICE_INTERFACE_EVENT_MAPPING.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceInterfaceElementMappingSubtypesEnum.
    /// </summary>
    public enum ServiceInterfaceElementMappingSubtypesEnum
    {
        SERVICE_INTERFACE_EVENT_MAPPING,
        SERVICE_INTERFACE_FIELD_MAPPING,
        SERVICE_INTERFACE_METHOD_MAPPING,
        SERVICE_INTERFACE_TRIGGER_MAPPING,
        /// <summary>
        /// The general literal comes last, with value 4.
        /// </summary>
        SERVICE_INTERFACE_ELEMENT_MAPPING,
    }
}
