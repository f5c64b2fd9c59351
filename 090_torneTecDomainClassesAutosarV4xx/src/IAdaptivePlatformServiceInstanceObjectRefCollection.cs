using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a collection interface for IAutosarObjectRef model elements.
	/// </summary>
	public interface IAdaptivePlatformServiceInstanceObjectRefCollection : IAutosarObjectCollection<IAdaptivePlatformServiceInstanceObjectRef>
		, IList<IAdaptivePlatformServiceInstanceObjectRef>, ICollection<IAdaptivePlatformServiceInstanceObjectRef>, IEnumerable<IAdaptivePlatformServiceInstanceObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		#region Methods
		/// <summary>
		/// This is a model element collection creator function for the IAdaptivePlatformServiceInstanceObjectRef model element.
		/// </summary>
		/// <returns>The newly created collection element.</returns>
		IAdaptivePlatformServiceInstanceObjectRef AddNew();
		#endregion
	}
}
