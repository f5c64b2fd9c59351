namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionGroupSet"/>.
	/// </summary>
	public partial interface IFunctionGroupSet : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpClassifier, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{

		/// <summary>
		/// The function groups are held as mode declaration group prototypes.
		/// </summary>
		IModeDeclarationGroupPrototypeCollection FunctionGroups { get; }

	}
}
