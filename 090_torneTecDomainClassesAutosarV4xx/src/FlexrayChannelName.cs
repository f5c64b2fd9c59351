/*
 * Two channel constants: CHANNEL_A is 0 and the default, and CHANNEL_B is 1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum FlexrayChannelName
    {
        CHANNEL_A,
        CHANNEL_B,
    }
}
