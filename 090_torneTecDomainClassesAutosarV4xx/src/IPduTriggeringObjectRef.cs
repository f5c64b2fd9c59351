using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PduTriggeringObjectRef
	/// </summary>
	public partial interface IPduTriggeringObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Gets or sets the attribute Dest
		/// </summary>
		PduTriggeringSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the attribute Target
		/// </summary>
		IPduTriggering Target { get; set; }


	}
}
