/*
 * Defines the direction of a network access entry, with fixed numeric values.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data
{
    public enum Direction
    {
        Inbound = 0,
        Outbound = 1,
        Undefined = 2
    }
}
