namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FmFeatureSelectionSetObjectRefCollection"/>.
	/// </summary>
	public partial interface IFmFeatureSelectionSetObjectRefCollection : IAutosarObjectCollection<IFmFeatureSelectionSetObjectRef>, IList<IFmFeatureSelectionSetObjectRef>
	{

		/// <summary>
		/// Creates an empty reference, appends it and returns it for the caller to fill in.
		/// </summary>
		IFmFeatureSelectionSetObjectRef AddNew();

	}
}
