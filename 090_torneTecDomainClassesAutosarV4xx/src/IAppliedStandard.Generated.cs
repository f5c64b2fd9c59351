namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// An applied Standard (including version)
	/// </summary>
    public partial interface IAppliedStandard : 
		IAutosarObject,
		IIdentifiable,
		IMultilanguageReferrable
	{
		/// <summary>
		/// The Standard which is applied in the ARPackage or the element that is composed from the AppliedStandard, either a subset revision a full revision or some modification.
		/// </summary>
		StandardNameEnum AppliesTo { get; set; }
		/// <summary>
		/// Serializer support
		/// </summary>
		bool HasAppliesTo { get; set; }

    }
}
