/*
 * A one-member enum; RAW_DATA_STREAM_CLIENT_INTERFACE has the implicit value 0.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum RawDataStreamClientInterfaceSubtypesEnum
    {
        RAW_DATA_STREAM_CLIENT_INTERFACE
    }
}
