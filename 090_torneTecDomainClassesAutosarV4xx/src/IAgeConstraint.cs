using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AgeConstraint model element.
	/// </summary>
	public interface IAgeConstraint : ITimingConstraint
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITraceable, IHasVariationPoint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Maximum element.
		/// </summary>
		IMultidimensionalTime Maximum { get; set; }
		/// <summary>
		/// Gets or sets the Minimum element.
		/// </summary>
		IMultidimensionalTime Minimum { get; set; }
		/// <summary>
		/// Gets the Scope reference.
		/// </summary>
		ITimingDescriptionEventObjectRef ScopeRef { get; }
		#endregion

		#region Methods
		/// <summary>
		/// Creates the Maximum element.
		/// </summary>
		/// <returns>The newly created element.</returns>
		IMultidimensionalTime CreateMaximum();
		/// <summary>
		/// Creates the Minimum element.
		/// </summary>
		/// <returns>The newly created element.</returns>
		IMultidimensionalTime CreateMinimum();
		#endregion
	}
}
