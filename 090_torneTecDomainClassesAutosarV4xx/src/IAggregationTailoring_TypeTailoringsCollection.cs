using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a collection interface for IAutosarObject model elements.
	/// </summary>
	public interface IAggregationTailoring_TypeTailoringsCollection : IAutosarObjectCollection<IAggregationTailoring_TypeTailoring>
		, IList<IAggregationTailoring_TypeTailoring>, ICollection<IAggregationTailoring_TypeTailoring>, IEnumerable<IAggregationTailoring_TypeTailoring>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		#region Properties
		/// <summary>
		/// Gets or sets the element with the given short name.
		/// </summary>
		/// <param name="shortName">The value of the ShortName attribute.</param>
		IAggregationTailoring_TypeTailoring this[string shortName] { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Gets the subcollection of the elements of the given type.
		/// </summary>
		/// <typeparam name="TSub">The element type of the subcollection.</typeparam>
		/// <returns>The subcollection.</returns>
		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IAggregationTailoring_TypeTailoring;
		/// <summary>
		/// This is a model element collection creator function for an element of the given type.
		/// </summary>
		/// <typeparam name="TT">The type of the element to create.</typeparam>
		/// <param name="shortName">The value of the ShortName attribute.</param>
		/// <returns>The newly created collection element.</returns>
		TT AddNew<TT>(string shortName = null) where TT : class, IAggregationTailoring_TypeTailoring;
		/// <summary>
		/// This is a model element collection creator function for the IAbstractClassTailoring model element.
		/// </summary>
		/// <param name="shortName">The value of the ShortName attribute.</param>
		/// <returns>The newly created collection element.</returns>
		IAbstractClassTailoring AddNewAbstractClassTailoring(string shortName = null);
		/// <summary>
		/// This is a model element collection creator function for the IConcreteClassTailoring model element.
		/// </summary>
		/// <param name="shortName">The value of the ShortName attribute.</param>
		/// <returns>The newly created collection element.</returns>
		IConcreteClassTailoring AddNewConcreteClassTailoring(string shortName = null);
		#endregion
	}
}
