using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IParameterDataPrototypeObjectRefCollection : IAutosarObjectCollection<IParameterDataPrototypeObjectRef>, IList<IParameterDataPrototypeObjectRef>, ICollection<IParameterDataPrototypeObjectRef>, IEnumerable<IParameterDataPrototypeObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// 	
		/// Adds a new IParameterDataPrototypeObjectRef
		/// </summary>
		IParameterDataPrototypeObjectRef AddNew();
	}
}
