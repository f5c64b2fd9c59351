using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PdurIPduGroupObjectRef
	/// </summary>
	public partial interface IPdurIPduGroupObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Gets or sets the attribute Dest
		/// </summary>
		PdurIPduGroupSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the attribute Target
		/// </summary>
		IPdurIPduGroup Target { get; set; }


	}
}
