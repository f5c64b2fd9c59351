using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// History QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsHistory : IAutosarObject
    {
        /// <summary>
        /// The enum is paired with HasHistoryKind.
        /// </summary>
        DdsHistoryKindEnum HistoryKind { get; set; }
        bool HasHistoryKind { get; set; }
        /// <summary>
        /// A string, so depth is not checked as a number here.
        /// </summary>
        string HistoryOrderDepth { get; set; }
    }
}
