using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AdaptiveSwcInternalBehavior model element.
	/// </summary>
	public interface IAdaptiveSwcInternalBehavior : IIdentifiable
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
	{
		#region Properties
		/// <summary>
		/// Gets the ServiceDependency elements.
		/// </summary>
		ISwcServiceDependencyCollection ServiceDependencys { get; }
		#endregion
	}
}
