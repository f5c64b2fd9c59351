using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AggregationCondition model element.
	/// </summary>
	public interface IAggregationCondition : IAbstractMultiplicityRestriction
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAbstractCondition, IAttributeCondition, IClassContentConditional_Condition, IInvertCondition_Condition
	{
		#region Properties
		/// <summary>
		/// Gets the Aggregation reference.
		/// </summary>
		IAggregationTailoringObjectRef AggregationRef { get; }
		#endregion
	}
}
