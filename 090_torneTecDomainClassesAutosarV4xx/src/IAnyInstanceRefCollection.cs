using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a collection interface for IAutosarObject model elements.
	/// </summary>
	public interface IAnyInstanceRefCollection : IAutosarObjectCollection<IAnyInstanceRef>
		, IList<IAnyInstanceRef>, ICollection<IAnyInstanceRef>, IEnumerable<IAnyInstanceRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		#region Properties
		/// <summary>
		/// Gets the referrable element with the given short name.
		/// </summary>
		/// <param name="shortName">The value of the ShortName attribute.</param>
		IAutosarReferrableObject this[string shortName] { get; }
		#endregion

		#region Methods
		/// <summary>
		/// This is a model element collection creator function for the IAnyInstanceRef model element.
		/// </summary>
		/// <returns>The newly created collection element.</returns>
		IAnyInstanceRef AddNew();
		#endregion
	}
}
