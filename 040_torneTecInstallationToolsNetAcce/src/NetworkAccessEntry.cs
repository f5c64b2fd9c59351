/*
 * Describes one network rule: executable, port, protocol, direction, scope, description and
 * whether it may be customized.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data
{
    public class NetworkAccessEntry
    {
        public string? Executable { get; set; }

        /// <summary>
        /// Port is stored as text and may be null; nothing here checks its format.
        /// </summary>
        public string? Port { get; set; }

        /// <summary>
        /// If never set, Protocol reads as Tcp, Direction as Inbound and Scope as None, each enum's
        /// zero value.
        /// </summary>
        public Protocol Protocol { get; set; }

        public string? Description { get; set; }

        public bool IsCustomizable { get; set; }

        public Direction Direction { get; set; }

        public Scope Scope { get; set; }
    }
}
