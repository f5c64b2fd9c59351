/*
 * Maps a data prototype in a service interface to a single signal triggering, with an optional
 * data filter and a transmission trigger held as a string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface ISignalBasedEventElementToISignalTriggeringMapping : IAutosarObject, IAbstractSignalBasedToISignalTriggeringMapping
	{
		IDataPrototypeInServiceInterfaceRef DataPrototypeInServiceInterfaceRef { get; set; }
		IDataFilter Filter { get; set; }
		/// <summary>
		/// Get-only, so callers edit the returned reference object instead of replacing it.
		/// </summary>
		IISignalTriggeringObjectRef ISignalTriggeringRef { get; }
		string TransmissionTrigger { get; set; }
		IDataPrototypeInServiceInterfaceRef CreateDataPrototypeInServiceInterfaceRef();
		IDataFilter CreateFilter();
	}
}
