using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Synchronous server call point that can name an exclusive area.
	/// </summary>
	public interface ISynchronousServerCallPoint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractAccessPoint, IAtpClassifier, IAtpFeature, IAtpStructureElement, IServerCallPoint, IHasVariationPoint, IRunnableEntity_ServerCallPoint
	{
		/// <summary>
		/// Exclusive area within which the situation is to be evaluated
		/// </summary>
		IExclusiveAreaNestingOrderObjectRef CalledFromWithinExclusiveAreaRef { get; }
	}
}
