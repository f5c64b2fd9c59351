using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for ParameterDataPrototypeObjectRef
	/// </summary>
	public partial interface IParameterDataPrototypeObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Gets or sets the attribute Dest
		/// </summary>
		ParameterDataPrototypeSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the attribute Target
		/// </summary>
		IParameterDataPrototype Target { get; set; }


	}
}
