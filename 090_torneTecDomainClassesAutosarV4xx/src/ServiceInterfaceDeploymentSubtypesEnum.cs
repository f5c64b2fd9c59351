/*
 * Four literals valued 0 to 3; the general SERVICE_INTERFACE_DEPLOYMENT comes first, so it is the
 * default value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceInterfaceDeploymentSubtypesEnum.
    /// </summary>
    public enum ServiceInterfaceDeploymentSubtypesEnum
    {
        SERVICE_INTERFACE_DEPLOYMENT,
        DDS_SERVICE_INTERFACE_DEPLOYMENT,
        SOMEIP_SERVICE_INTERFACE_DEPLOYMENT,
        USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT,
    }
}
