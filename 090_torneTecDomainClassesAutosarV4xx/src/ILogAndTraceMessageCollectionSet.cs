using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Package element grouping DLT messages; the message collection is get-only, so it is filled
	/// in place.
	/// </summary>
	public interface ILogAndTraceMessageCollectionSet : GalroDorPackage_Element, IUploadablePackageElement, IUploadableDesignElement
	{
		/// <summary>
		/// Gets the <b>DltMessages</b> aggregation.
		/// </summary>
		IDltMessageCollection DltMessages { get; }

	} // ILogAndTraceMessageCollectionSet
} // namespace torneTec.DomainClasses.Autosar.V4xx
