/*
 * Field deployment literals, also valued 0 to 3 in declaration order, with the general literal
 * last.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceFieldDeploymentSubtypesEnum.
    /// </summary>
    public enum ServiceFieldDeploymentSubtypesEnum
    {
        DDS_FIELD_DEPLOYMENT,
        SOMEIP_FIELD_DEPLOYMENT,
        USER_DEFINED_FIELD_DEPLOYMENT,
        SERVICE_FIELD_DEPLOYMENT,
    }
}
