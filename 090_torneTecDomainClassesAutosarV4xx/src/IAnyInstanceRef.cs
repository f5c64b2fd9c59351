using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AnyInstanceRef model element.
	/// </summary>
	public interface IAnyInstanceRef : IAtpInstanceRef
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
	{
		#region Properties
		/// <summary>
		/// Gets the ContextElement references.
		/// </summary>
		IAtpFeatureObjectRefCollection ContextElementRefs { get; }
		/// <summary>
		/// Gets the Target reference.
		/// </summary>
		IAtpFeatureObjectRef TargetRef { get; }
		#endregion
	}
}
