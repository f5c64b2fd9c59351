using System;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference to global KaY properties; Target is narrowed and Dest names the subtype.
	/// </summary>
	public interface IMacSecGlobalKayPropsObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// This attribute indicates that the referenced Object is treated as a certain subtype
		/// </summary>
		MacSecGlobalKayPropsSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Gets or sets the target object of the <see cref="IMacSecGlobalKayPropsObjectRef"/> object.
		/// </summary>
		new IMacSecGlobalKayProps Target { get; set; }

	} // IMacSecGlobalKayPropsObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx
