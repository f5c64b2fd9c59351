namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// An ApplicationRecordDataType is an aggregation of related ApplicationDataTypes, e.g. in form of a struct.  A record element may have a variability modeled that results in a different ISignal and/or different AUTOSAR Interface. See section AUTOSAR templates for further information. 2) If a record element is not present and a VariationPoint exists that results in this record element, words in brackets apply.
	/// </summary>
	/// <seealso cref="IApplicationRecordElement"/>
    public partial interface IApplicationRecordDataType : 
		IAutosarObject,
		IIdentifiable,
		IMultilanguageReferrable,
		IAtpBlueprint,
		IPackageableElement,
		ICollectableElement,
		IHasVariationPoint,
		IAutosarDataType,
		IAtpBlueprintable,
		GalroDorElement,
		IAtpClassifier,
		IAtpType,
		IApplicationDataType,
		IApplicationCompositeDataType,
		GalroDorPackage_Element
	{
        /// <summary>
        /// This model artifact is a set of elements of an application record data type.
        /// </summary>
		IApplicationRecordElementCollection Elements { get; }
    }
}
