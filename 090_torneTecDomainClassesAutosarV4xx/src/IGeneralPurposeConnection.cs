namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GeneralPurposeConnection"/>.
	/// </summary>
	public partial interface IGeneralPurposeConnection : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{

		/// <summary>
		/// The connection only holds references to PDU triggerings and does not own them.
		/// </summary>
		IPduTriggeringObjectRefCollection PduTriggeringRefs { get; }

	}
}
