namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Description of an element of an application record.
	/// </summary>
	/// <seealso cref="IApplicationRecordDataType"/>
    public partial interface IApplicationRecordElement : 
		IAutosarObject,
		IIdentifiable,
		IMultilanguageReferrable,
		IApplicationCompositeElementDataPrototype,
		IHasVariationPoint
	{
        /// <summary>
        /// Describe if this element is optional or mandatory. This attribute can be used by development tools (editor, contraint checker) but is not used by any generator.
        /// </summary>
		string IsOptional {get;set;}

    }
}
