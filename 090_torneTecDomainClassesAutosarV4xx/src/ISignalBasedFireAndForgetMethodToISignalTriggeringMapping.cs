/*
 * Maps a method argument to one signal triggering, where the argument is addressed by an instance
 * reference rather than a plain reference and no return signal is mapped.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface ISignalBasedFireAndForgetMethodToISignalTriggeringMapping : IAutosarObject, IAbstractSignalBasedToISignalTriggeringMapping
	{
		IDataPrototypeInServiceInterfaceInstanceRef DataPrototypeInMethodArgumentInstanceRefIref { get; set; }
		IISignalTriggeringObjectRef ISignalTriggeringRef { get; }
		IDataPrototypeInServiceInterfaceInstanceRef CreateDataPrototypeInMethodArgumentInstanceRefIref();
	}
}
