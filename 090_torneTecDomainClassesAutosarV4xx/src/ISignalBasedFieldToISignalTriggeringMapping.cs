/*
 * Maps a field's data prototype to separate signal triggerings for the getter call, getter return,
 * setter call, setter return and notifier, and adds a data filter and a string transmission
 * trigger.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface ISignalBasedFieldToISignalTriggeringMapping : IAutosarObject, IAbstractSignalBasedToISignalTriggeringMapping
	{
		IDataPrototypeInServiceInterfaceRef DataPrototypeInServiceInterfaceRef { get; set; }
		IDataFilter Filter { get; set; }
		/// <summary>
		/// All five triggering references have no setter, so each is edited in place rather than
		/// reassigned.
		/// </summary>
		IISignalTriggeringObjectRef GetterCallSignalRef { get; }
		IISignalTriggeringObjectRef GetterReturnSignalRef { get; }
		IISignalTriggeringObjectRef NotifierSignalTriggeringRef { get; }
		IISignalTriggeringObjectRef SetterCallSignalRef { get; }
		IISignalTriggeringObjectRef SetterReturnSignalRef { get; }
		string TransmissionTrigger { get; set; }
		IDataPrototypeInServiceInterfaceRef CreateDataPrototypeInServiceInterfaceRef();
		IDataFilter CreateFilter();
	}
}
