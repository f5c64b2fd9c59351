using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AggregationTailoring model element.
	/// </summary>
	public interface IAggregationTailoring : IAttributeTailoring, ISpecElementReference
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISpecElementScope, IDataFormatElementReference, IDataFormatElementScope, IClassContentConditional_AttributeTailoring
	{
		#region Properties
		/// <summary>
		/// Gets the TypeTailoring elements.
		/// </summary>
		IAggregationTailoring_TypeTailoringsCollection TypeTailorings { get; }
		#endregion
	}
}
