/*
 * Three subtype literals numbered 0 to 2 by position; inserting one shifts the values after it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of UcmModuleInstantiationSubtypesEnum.
    /// </summary>
    public enum UcmModuleInstantiationSubtypesEnum
    {
        UCM_SUBORDINATE_MODULE_INSTANTIATION,
        UCM_MODULE_INSTANTIATION,
        UCM_MASTER_MODULE_INSTANTIATION,
    }
}
