namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="Frame"/>.
	/// </summary>
	public partial interface IFrame : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement
	{

		/// <summary>
		/// FrameLength is kept as a string, so its numeric form is not checked by this type.
		/// </summary>
		string FrameLength { get; set; }

		IPduToFrameMappingCollection PduToFrameMappings { get; }

	}
}
