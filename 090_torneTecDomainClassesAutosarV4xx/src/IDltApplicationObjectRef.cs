using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDltApplicationObjectRef.
	/// </summary>
	public interface IDltApplicationObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Represents the actual value of the versatile reference.
		/// </summary>
		DltApplicationSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets the target object of this reference.
		/// </summary>
		IDltApplication Target { get; set; }
	}
}
