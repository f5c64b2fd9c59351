/*
 * Three kinds are numbered by position: FILTERED is 0, NONE is 1 and RAW is 2, so the default
 * value is FILTERED, not NONE.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum ProcessingKindEnum
    {
        FILTERED,
        NONE,
        RAW
    }
}
