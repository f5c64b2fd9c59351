using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalObjectRef element.
    /// </summary>
    public interface ISystemSignalObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets the Dest value of the ISystemSignalObjectRef element.
        /// </summary>
        SystemSignalSubtypesEnum Dest { get; set; }

		/// <summary>Gets the target of the ISystemSignalObjectRef element.</summary>
		ISystemSignal Target { get; set; }

	}
}
