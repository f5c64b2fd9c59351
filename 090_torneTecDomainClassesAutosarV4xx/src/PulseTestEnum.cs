/*
 * Two states: DISABLE is 0 and therefore the default, and ENABLE is 1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum PulseTestEnum
    {
        DISABLE,
        ENABLE
    }
}
