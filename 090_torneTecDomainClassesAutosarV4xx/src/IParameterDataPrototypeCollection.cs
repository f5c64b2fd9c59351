using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IParameterDataPrototypeCollection : IAutosarObjectCollection<IParameterDataPrototype>, IList<IParameterDataPrototype>, ICollection<IParameterDataPrototype>, IEnumerable<IParameterDataPrototype>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// Indexed access to element with given shortName
		/// </summary>
		IParameterDataPrototype this[string shortName] {get; set;}

		/// <summary>
		/// Adds a new IParameterDataPrototype
		/// </summary>
		IParameterDataPrototype AddNew(string shortName = null);
	}
}
