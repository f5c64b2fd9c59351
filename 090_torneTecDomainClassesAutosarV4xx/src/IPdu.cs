using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for Pdu
	/// </summary>
	public partial interface IPdu : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement
	{
		/// <summary>
		/// Gets or sets the attribute HasDynamicLength
		/// </summary>
		string HasDynamicLength { get; set; }

		/// <summary>
		/// Gets or sets the attribute Length
		/// </summary>
		string Length { get; set; }

		/// <summary>
		/// Gets or sets the attribute MetaDataLength
		/// </summary>
		string MetaDataLength { get; set; }


	}
}
