/*
 * Four subtype literals valued 0 to 3 by order; reordering them changes their numeric values.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceEventDeploymentSubtypesEnum.
    /// </summary>
    public enum ServiceEventDeploymentSubtypesEnum
    {
        DDS_EVENT_DEPLOYMENT,
        SOMEIP_EVENT_DEPLOYMENT,
        USER_DEFINED_EVENT_DEPLOYMENT,
        SERVICE_EVENT_DEPLOYMENT,
    }
}
