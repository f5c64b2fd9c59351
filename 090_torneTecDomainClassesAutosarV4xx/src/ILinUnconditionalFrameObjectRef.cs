using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to an unconditional LIN frame; Target narrows the base target type, and Dest names
	/// the subtype the target is treated as.
	/// </summary>
	public interface ILinUnconditionalFrameObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		LinUnconditionalFrameSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="ILinUnconditionalFrameObjectRef"/> object.
		/// </summary>
		new ILinUnconditionalFrame Target { get; set; }

	} // ILinUnconditionalFrameObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
