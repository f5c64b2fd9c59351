/*
 * Two members by position: API is 0 and the default, and NV_RAM_MANAGER is 1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum RamBlockStatusControlEnum
    {
        API,
        NV_RAM_MANAGER
    }
}
