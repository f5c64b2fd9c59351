using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	public interface IContainedIPduPropsCollection : IAutosarObjectCollection<IContainedIPduProps>, IList<IContainedIPduProps>, ICollection<IContainedIPduProps>, IEnumerable<IContainedIPduProps>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase {
		
		/// <summary>
		/// Create a new instance of a ContainedIPduProps object.
		/// </summary>
		IContainedIPduProps AddNew();
	}
}
