/*
 * Declares a one-literal enum; its only member, value zero, spells the base name in capitals.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipSdClientServiceInstanceConfigSubtypesEnum.
    /// </summary>
    public enum SomeipSdClientServiceInstanceConfigSubtypesEnum
    {
        SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG,
    }
}
