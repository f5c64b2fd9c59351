using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to define specific properties of
	/// translation elements for signal based communication.
	/// </summary>
	public interface ISignalServiceTranslationElementProps : IAutosarObject, IIdentifiable
	{
		/// <summary>
		/// Choice container; the two typed references below are its alternatives.
		/// </summary>
		ISignalServiceTranslationElementProps_Element Element { get; set; }
		IDataFilter Filter { get; set; }
		/// <summary>
		/// Kept as plain text, unchecked here.
		/// </summary>
		string TransmissionTrigger { get; set; }
		/// <summary>
		/// Set only the reference matching the chosen element kind; each Create method builds one
		/// alternative.
		/// </summary>
		IDataPrototypeInPortInterfaceRef DataPrototypeInPortInterfaceRef { get; set; }
		IImplementationDataTypeElementInPortInterfaceRef ImplementationDataTypeElementInPortInterfaceRef { get; set; }
		IDataPrototypeInPortInterfaceRef CreateElementAsDataPrototypeInPortInterfaceRef();
		IImplementationDataTypeElementInPortInterfaceRef CreateElementAsImplementationDataTypeElementInPortInterfaceRef();
		IDataFilter CreateFilter();
	}
}
