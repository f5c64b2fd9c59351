using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpOptionFilterSet element.
    /// </summary>
    public interface ITcpOptionFilterSet : IAutosarObject, GalroDorPackage_Element, IIdentifiable, IReferrable
    {
        /// <summary>
        /// Gets the TcpOptionFilterLists collection value of the ITcpOptionFilterSet element.
        /// </summary>
        ITcpOptionFilterListCollection TcpOptionFilterLists { get; }

    }
}
