using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPdurIPduGroupObjectRefCollection : IAutosarObjectCollection<IPdurIPduGroupObjectRef>, IList<IPdurIPduGroupObjectRef>, ICollection<IPdurIPduGroupObjectRef>, IEnumerable<IPdurIPduGroupObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// 	
		/// Adds a new IPdurIPduGroupObjectRef
		/// </summary>
		IPdurIPduGroupObjectRef AddNew();
	}
}
