using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a log and trace message collection set; Target is narrowed to that type, and
	/// Dest names the subtype it is treated as.
	/// </summary>
	public interface ILogAndTraceMessageCollectionSetObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		LogAndTraceMessageCollectionSetSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="ILogAndTraceMessageCollectionSetObjectRef"/> object.
		/// </summary>
		new ILogAndTraceMessageCollectionSet Target { get; set; }

	} // ILogAndTraceMessageCollectionSetObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
