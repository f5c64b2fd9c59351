/*
 * Literals numbered 0 to 2 by position; the last repeats the enum's base name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ApmcContainerDefSubtypesEnum.
    /// </summary>
    public enum ApmcContainerDefSubtypesEnum
    {
        APMC_CHOICE_CONTAINER_DEF,
        APMC_PARAM_CONF_CONTAINER_DEF,
        APMC_CONTAINER_DEF,
    }
}
