using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a LIN transport node; Target is redeclared with the narrower ILinTpNode type,
	/// and Dest records which subtype the referenced object is treated as.
	/// </summary>
	public interface ILinTpNodeObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		LinTpNodeSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="ILinTpNodeObjectRef"/> object.
		/// </summary>
		new ILinTpNode Target { get; set; }

	} // ILinTpNodeObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
