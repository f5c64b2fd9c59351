using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a collection interface for IAutosarObjectRef model elements.
	/// </summary>
	public interface IApApplicationErrorSetObjectRefCollection : IAutosarObjectCollection<IApApplicationErrorSetObjectRef>
		, IList<IApApplicationErrorSetObjectRef>, ICollection<IApApplicationErrorSetObjectRef>, IEnumerable<IApApplicationErrorSetObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		#region Methods
		/// <summary>
		/// This is a model element collection creator function for the IApApplicationErrorSetObjectRef model element.
		/// </summary>
		/// <returns>The newly created collection element.</returns>
		IApApplicationErrorSetObjectRef AddNew();
		#endregion
	}
}
