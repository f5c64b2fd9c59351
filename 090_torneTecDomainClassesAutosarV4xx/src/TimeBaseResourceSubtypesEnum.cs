/*
 * Four subtype literals; with no explicit values, each takes its position from 0.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TimeBaseResourceSubtypesEnum.
    /// </summary>
    public enum TimeBaseResourceSubtypesEnum
    {
        /// <summary>
        /// None, being 0, is also the value of an unset field of this type.
        /// </summary>
        None,
        SYNCHRONIZED_TIME_BASE_CONSUMER,
        SYNCHRONIZED_TIME_BASE_PROVIDER,
        TIME_BASE_RESOURCE,
    }
}
