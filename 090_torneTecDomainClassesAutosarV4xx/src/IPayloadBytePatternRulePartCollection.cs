using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface IPayloadBytePatternRulePartCollection : IAutosarObjectCollection<IPayloadBytePatternRulePart>, IList<IPayloadBytePatternRulePart>, ICollection<IPayloadBytePatternRulePart>, IEnumerable<IPayloadBytePatternRulePart>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		/// <summary>
		/// 	
		/// Adds a new IPayloadBytePatternRulePart
		/// </summary>
		IPayloadBytePatternRulePart AddNew();
	}
}
