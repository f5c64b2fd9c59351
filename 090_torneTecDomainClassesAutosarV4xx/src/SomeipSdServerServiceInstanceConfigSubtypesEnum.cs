/*
 * Declares a one-literal enum whose sole member, value zero, repeats the base name in upper snake
 * case.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SomeipSdServerServiceInstanceConfigSubtypesEnum.
    /// </summary>
    public enum SomeipSdServerServiceInstanceConfigSubtypesEnum
    {
        SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG,
    }
}
