/*
 * Describes one network access rule whose equality rests on Executable, Port, Protocol, Direction
 * and Scope.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data;

public class NetworkAccessEntry
{
    public string Executable { get; init; }
    public string Port { get; set; }
    public Protocol Protocol { get; init; }
    public string Description { get; set; }
    public bool IsCustomizable { get; init; }
    public Direction Direction { get; init; }
    public Scope Scope { get; init; }

    /// <summary>
    /// Description and IsCustomizable are ignored, so entries differing only there compare equal;
    /// the exact type check stops subclass instances matching.
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }

        NetworkAccessEntry other = (NetworkAccessEntry)obj;
        return (this.Executable == other.Executable) &&
               (this.Port == other.Port) &&
               (this.Protocol == other.Protocol) &&
               (this.Direction == other.Direction) &&
               (this.Scope == other.Scope);
    }

    /// <summary>
    /// Hashes the same five fields as Equals, so Port must not change while the entry is a hash
    /// key.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(Executable, Port, Protocol, Direction, Scope);
    }
}
