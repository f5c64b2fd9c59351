using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPayloadBytePatternRuleCollection : IAutosarObjectCollection<IPayloadBytePatternRule>, IList<IPayloadBytePatternRule>, ICollection<IPayloadBytePatternRule>, IEnumerable<IPayloadBytePatternRule>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// 	
		/// Adds a new IPayloadBytePatternRule
		/// </summary>
		IPayloadBytePatternRule AddNew();
	}
}
