using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PerInstanceMemorySize
	/// </summary>
	public partial interface IPerInstanceMemorySize : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
	{
		/// <summary>
		/// Gets or sets the attribute Alignment
		/// </summary>
		string Alignment { get; set; }

		/// <summary>
		/// Gets the attribute PerInstanceMemoryRef
		/// </summary>
		IPerInstanceMemoryObjectRef PerInstanceMemoryRef { get; }

		/// <summary>
		/// Gets or sets the attribute Size
		/// </summary>
		IPositiveIntegerValueVariationPoint Size { get; set; }

		/// <summary>
		/// Creates the Size attribute
		/// </summary>
		IPositiveIntegerValueVariationPoint CreateSize();

	}
}
