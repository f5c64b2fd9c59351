using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to conditionally refer to a model element of type Fibex-ELement, using the standard variation point mechanisms.
	/// </summary>
	public interface IFibexElementRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
	{
		#region General

		/// <summary>
		/// Get-only, so the reference object stays owned by this conditional; change what it points
		/// to through its Target instead of replacing it.
		/// </summary>
		IFibexElementObjectRef FibexElementRef
		{
			get;
		}

		#endregion
	}

	/// <summary>
	/// Collection of torneTec.DomainClasses.Autosar.V4xx.IFibexElementRefConditional.
	/// </summary>
	public interface IFibexElementRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFibexElementRefConditional>
	{
		/// <summary>
		/// Returns the element with the specified name.
		/// </summary>
		/// <param name="shortName">ShortName of the element to retrieve.</param>
		/// <returns>The element of null if no element with the specified name is found.</returns>
		torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// Returns the general referrable type rather than IFibexElementRefConditional, and is
			// get-only, unlike the typed lookups in the other collections.
			get;
		}

		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFibexElementRefConditional AddNew();
		#endregion
	}
}
