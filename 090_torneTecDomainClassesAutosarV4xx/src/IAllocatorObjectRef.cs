using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AllocatorObjectRef model element.
	/// </summary>
	public interface IAllocatorObjectRef : IAutosarObjectRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Dest attribute.
		/// </summary>
		AllocatorSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the referenced target element.
		/// </summary>
		IAllocator Target { get; set; }
		#endregion
	}
}
