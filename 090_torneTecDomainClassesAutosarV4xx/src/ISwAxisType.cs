using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic metadata applicable for different axis types. The concrete metadata is stored in the SwAxisGeneric class.
    /// </summary>
    public interface ISwAxisType : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		#region properties SwGenericAxisDesc

		/// <summary>
		/// Gets/sets the composition SwGenericAxisDesc (which is a subelement of the parent's XML element (no intermediate XML element is generated)). This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IDocumentationBlock SwGenericAxisDesc { get; set; }
		#endregion properties SwGenericAxisDesc

		#region properties SwGenericAxisParamTypes

		/// <summary>
		/// Gets the list of SwGenericAxisParamTypes associated with this IAutosarObject. For details on list properties see 'class AutosarObjectCollection<T>'.
		/// </summary>
		ISwGenericAxisParamTypeCollection SwGenericAxisParamTypes { get; }

		#endregion properties SwGenericAxisParamTypes


		#region methods for composition SwGenericAxisDesc

		/// <summary>
		/// Creates a new element of type DocumentationBlock. Returns it. Because the element gets contained as subelement (no XML element separates them), the object this element is contained in gets 'incarnated', too.
		/// </summary>
		IDocumentationBlock CreateSwGenericAxisDesc();
		#endregion methods for composition SwGenericAxisDesc
	}
}
