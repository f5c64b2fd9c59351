/*
 * Four literals, valued 0 to 3 by declaration order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceMethodDeploymentSubtypesEnum.
    /// </summary>
    public enum ServiceMethodDeploymentSubtypesEnum
    {
        SOMEIP_METHOD_DEPLOYMENT,
        USER_DEFINED_METHOD_DEPLOYMENT,
        /// <summary>
        /// Undefined is 2; the zero default is SOMEIP_METHOD_DEPLOYMENT.
        /// </summary>
        Undefined,
        SERVICE_METHOD_DEPLOYMENT,
    }
}
