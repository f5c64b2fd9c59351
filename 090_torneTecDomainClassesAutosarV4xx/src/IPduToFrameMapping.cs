using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PduToFrameMapping
	/// </summary>
	public partial interface IPduToFrameMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
	{
		/// <summary>
		/// Gets or sets the attribute PackingByteOrder
		/// </summary>
		ByteOrderEnum PackingByteOrder { get; set; }

		/// <summary>
		/// true if attribute PackingByteOrder is set, false otherwise
		/// </summary>
		bool HasPackingByteOrder { get; set; }

		/// <summary>
		/// Gets the attribute PduRef
		/// </summary>
		IfPduObjectRef PduRef { get; }

		/// <summary>
		/// Gets or sets the attribute StartPosition
		/// </summary>
		string StartPosition { get; set; }

		/// <summary>
		/// Gets or sets the attribute UpdateIndicationBitPosition
		/// </summary>
		string UpdateIndicationBitPosition { get; set; }


	}
}
