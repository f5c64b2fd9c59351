using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITcpOptionFilterListObjectRef element.
    /// </summary>
    public interface ITcpOptionFilterListObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets the Dest value of the ITcpOptionFilterListObjectRef element.
        /// </summary>
        TcpOptionFilterListSubtypesEnum Dest { get; set; }

		/// <summary>Gets the target of the ITcpOptionFilterListObjectRef element.</summary>
		ITcpOptionFilterList Target { get; set; }

	}
}
