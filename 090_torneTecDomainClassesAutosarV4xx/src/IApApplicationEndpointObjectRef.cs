using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApApplicationEndpointObjectRef model element.
	/// </summary>
	public interface IApApplicationEndpointObjectRef : IAutosarObjectRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Dest attribute.
		/// </summary>
		ApApplicationEndpointSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the referenced target element.
		/// </summary>
		IApApplicationEndpoint Target { get; set; }
		#endregion
	}
}
