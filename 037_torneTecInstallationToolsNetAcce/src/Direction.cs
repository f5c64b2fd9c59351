/*
 * Traffic directions; Undefined comes first, so default(Direction) yields it.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data;

public enum Direction

{
    Undefined,
    Inbound,
    Outbound,
    Bidirectional
}
