using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PerInstanceMemoryObjectRef
	/// </summary>
	public partial interface IPerInstanceMemoryObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Gets or sets the attribute Dest
		/// </summary>
		PerInstanceMemorySubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the attribute Target
		/// </summary>
		IPerInstanceMemory Target { get; set; }


	}
}
