using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PduTriggeringRefConditional
	/// </summary>
	public partial interface IPduTriggeringRefConditional : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
	{
		/// <summary>
		/// Gets the attribute PduTriggeringRef
		/// </summary>
		IPduTriggeringObjectRef PduTriggeringRef { get; }


	}
}
