/*
 * Three levels by position: MULTICORE_REENTRANT is 0, NON_REENTRANT is 1 and SINGLE_CORE_REENTRANT
 * is 2, so the default is MULTICORE_REENTRANT.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum ReentrancyLevelEnum
    {
        MULTICORE_REENTRANT,
        NON_REENTRANT,
        SINGLE_CORE_REENTRANT
    }
}
