using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to a machine design; Target is narrowed to IMachineDesign, and Dest names the
	/// subtype.
	/// </summary>
	public interface IMachineDesignObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		MachineDesignSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="IMachineDesignObjectRef"/> object.
		/// </summary>
		new IMachineDesign Target { get; set; }

	} // IMachineDesignObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
