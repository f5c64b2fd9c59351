using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AggregationTailoringObjectRef model element.
	/// </summary>
	public interface IAggregationTailoringObjectRef : IAutosarObjectRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Dest attribute.
		/// </summary>
		AggregationTailoringSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the referenced target element.
		/// </summary>
		IAggregationTailoring Target { get; set; }
		#endregion
	}
}
