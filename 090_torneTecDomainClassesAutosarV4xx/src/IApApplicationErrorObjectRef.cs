using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApApplicationErrorObjectRef model element.
	/// </summary>
	public interface IApApplicationErrorObjectRef : IAutosarObjectRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRef
	{
		#region Properties
		/// <summary>
		/// Gets or sets the Dest attribute.
		/// </summary>
		ApApplicationErrorSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the referenced target element.
		/// </summary>
		IApApplicationError Target { get; set; }
		#endregion
	}
}
