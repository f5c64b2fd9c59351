/*
 * Describes a gateway on one ECU instance, holding separate collections for frame, PDU and signal
 * mappings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="Gateway"/>.
	/// </summary>
	public partial interface IGateway : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorPackage_Element
	{

		IEcuInstanceObjectRef EcuRef { get; }

		/// <summary>
		/// Each frame mapping pairs a source and a target frame triggering reference, as declared
		/// in IFrameMapping.
		/// </summary>
		IFrameMappingCollection FrameMappings { get; }

		IIPduMappingCollection IPduMappings { get; }

		IISignalMappingCollection SignalMappings { get; }

	}
}
