using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a collection interface for IAutosarObject model elements.
	/// </summary>
	public interface IApApplicationEndpointCollection : IAutosarObjectCollection<IApApplicationEndpoint>
		, IList<IApApplicationEndpoint>, ICollection<IApApplicationEndpoint>, IEnumerable<IApApplicationEndpoint>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		#region Properties
		/// <summary>
		/// Gets or sets the element with the given short name.
		/// </summary>
		/// <param name="shortName">The value of the ShortName attribute.</param>
		IApApplicationEndpoint this[string shortName] { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// This is a model element collection creator function for the IApApplicationEndpoint model element.
		/// </summary>
		/// <param name="shortName">The value of the ShortName attribute.</param>
		/// <returns>The newly created collection element.</returns>
		IApApplicationEndpoint AddNew(string shortName = null);
		#endregion
	}
}
