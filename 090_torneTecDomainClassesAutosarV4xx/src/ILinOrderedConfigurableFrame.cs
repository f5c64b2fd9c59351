using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-ORDERED-CONFIGURABLE-FRAME meta-class.
	/// </summary>
	public partial interface ILinOrderedConfigurableFrame : IAutosarObject
	{
		/// <summary>
		/// Gets the AUTOSAR FRAME-REF element.
		/// </summary>
		ILinFrameObjectRef FrameRef { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR INDEX element contents as string.
		/// </summary>
		string Index { get; set; }
	}
	/// <summary>
	/// Represents an AUTOSAR LIN-ORDERED-CONFIGURABLE-FRAME meta-class.
	/// </summary>
	public partial interface ILinOrderedConfigurableFrameCollection : IAutosarObjectCollection<ILinOrderedConfigurableFrame>
	{
		/// <summary>
		/// Adds a new element of type <see cref="ILinOrderedConfigurableFrame"/> to the collection.
		/// </summary>
		ILinOrderedConfigurableFrame AddNew();
	}
}
