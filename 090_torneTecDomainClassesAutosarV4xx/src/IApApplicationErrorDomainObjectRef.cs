using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApApplicationErrorDomainObjectRef model element.
	/// </summary>
	public interface IApApplicationErrorDomainObjectRef : IAutosarObjectRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Dest attribute.
		/// </summary>
		ApApplicationErrorDomainSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the referenced target element.
		/// </summary>
		IApApplicationErrorDomain Target { get; set; }
		#endregion
	}
}
