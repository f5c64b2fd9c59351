using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PayloadBytePatternRule
	/// </summary>
	public partial interface IPayloadBytePatternRule : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		/// <summary>
		/// Gets the attribute PayloadBytePatternRuleParts
		/// </summary>
		IPayloadBytePatternRulePartCollection PayloadBytePatternRuleParts {get;}


	}
}
