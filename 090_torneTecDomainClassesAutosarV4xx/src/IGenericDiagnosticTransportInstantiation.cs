/*
 * Describes a module instantiation with a logical address and references to any number of generic
 * transport connections.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GenericDiagnosticTransportInstantiation"/>.
	/// </summary>
	public partial interface IGenericDiagnosticTransportInstantiation : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
	{

		/// <summary>
		/// Held as a string, so the address is passed as text.
		/// </summary>
		string LogicalAddress { get; set; }

		IGenericTpConnectionObjectRefCollection TpConnectionRefs { get; }

	}
}
