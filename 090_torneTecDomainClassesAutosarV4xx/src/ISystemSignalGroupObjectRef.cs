using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ISystemSignalGroupObjectRef element.
    /// </summary>
    public interface ISystemSignalGroupObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets the Dest value of the ISystemSignalGroupObjectRef element.
        /// </summary>
        SystemSignalGroupSubtypesEnum Dest { get; set; }

		/// <summary>Gets the target of the ISystemSignalGroupObjectRef element.</summary>
		ISystemSignalGroup Target { get; set; }

	}
}
