/*
 * Twelve component type literals valued 0 to 11 by declaration order; the default is
 * APPLICATION_SW_COMPONENT_TYPE.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwComponentTypeSubtypesEnum.
    /// </summary>
    public enum SwComponentTypeSubtypesEnum
    {
        APPLICATION_SW_COMPONENT_TYPE,
        COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE,
        COMPOSITION_SW_COMPONENT_TYPE,
        ECU_ABSTRACTION_SW_COMPONENT_TYPE,
        NV_BLOCK_SW_COMPONENT_TYPE,
        PARAMETER_SW_COMPONENT_TYPE,
        SENSOR_ACTUATOR_SW_COMPONENT_TYPE,
        SERVICE_PROXY_SW_COMPONENT_TYPE,
        SERVICE_SW_COMPONENT_TYPE,
        ATOMIC_SW_COMPONENT_TYPE,
        /// <summary>
        /// The general literal is 10, after ATOMIC_SW_COMPONENT_TYPE at 9.
        /// </summary>
        SW_COMPONENT_TYPE,
        /// <summary>
        /// Placed last, this takes 11.
        /// </summary>
        ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE,
    }
}
