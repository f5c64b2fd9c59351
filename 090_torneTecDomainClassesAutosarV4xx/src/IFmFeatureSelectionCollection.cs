namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FmFeatureSelectionCollection"/>.
	/// </summary>
	public partial interface IFmFeatureSelectionCollection : IAutosarObjectCollection<IFmFeatureSelection>, IList<IFmFeatureSelection>
	{

		/// <summary>
		/// Looks up an element of this collection by its short name rather than by list index; the
		/// setter places a value under that short name.
		/// </summary>
		IFmFeatureSelection this[string shortName] { get; set; }

		/// <summary>
		/// Creates a new selection and adds it to this collection; the short name is optional and
		/// defaults to null when omitted.
		/// </summary>
		IFmFeatureSelection AddNew(string shortName = null);

	}
}
