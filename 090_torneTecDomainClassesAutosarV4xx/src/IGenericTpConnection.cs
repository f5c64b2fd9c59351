/*
 * Describes a packageable transport connection with a priority and a source address range, all
 * typed as strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GenericTpConnection"/>.
	/// </summary>
	public partial interface IGenericTpConnection : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{

		string Priority { get; set; }
		/// <summary>
		/// The range is given by separate End and Start bounds, each as a text value.
		/// </summary>
		string SourceAddressRangeEnd { get; set; }
		string SourceAddressRangeStart { get; set; }
	}
}
