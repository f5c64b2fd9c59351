using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Maps a log and trace message collection set to a receiver port prototype through two
	/// get-only references.
	/// </summary>
	public interface ILtMessageCollectionToPortPrototypeMapping : GalroDorPackage_Element, IIdentifiable, IReferrable
	{
		/// <summary>
		/// Gets the <b>LogAndTraceMessageCollectionSetRef</b> property.
		/// </summary>
		ILogAndTraceMessageCollectionSetObjectRef LogAndTraceMessageCollectionSetRef { get; }

		/// <summary>
		/// Gets the <b>RPortPrototypeRef</b> property.
		/// </summary>
		IRPortPrototypeObjectRef RPortPrototypeRef { get; }

	} // ILtMessageCollectionToPortPrototypeMapping
} // namespace torneTec.DomainClasses.Autosar.V4xx
