using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PdurIPduGroup
	/// </summary>
	public partial interface IPdurIPduGroup : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorPackage_Element
	{
		/// <summary>
		/// Gets or sets the attribute CommunicationMode
		/// </summary>
		string CommunicationMode { get; set; }

		/// <summary>
		/// Gets the attribute IPdus
		/// </summary>
		IPduTriggeringRefConditionalCollection IPdus {get;}


	}
}
