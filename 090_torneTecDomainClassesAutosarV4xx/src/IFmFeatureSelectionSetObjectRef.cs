namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="FmFeatureSelectionSet"/> objects with the help of their path.
	/// </summary>
	public partial interface IFmFeatureSelectionSetObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		/// <summary>
		/// Dest states which subtype the referenced object is expected to be, next to the
		/// path-based Target.
		/// </summary>
		FmFeatureSelectionSetSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Setting Target points this reference at the given set object.
		/// </summary>
		IFmFeatureSelectionSet Target { get; set; }

	}
}
