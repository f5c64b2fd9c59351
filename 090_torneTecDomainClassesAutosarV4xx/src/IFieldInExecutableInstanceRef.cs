using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents the ability to identify a particular Field as part of an executabe component. Used for instance-specific mapping of HasXXX attribute.
	/// </summary>
	public interface IFieldInExecutableInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef, IAutosarDataPrototypeInExecutableInstanceRef
	{
		#region General

		/// <summary>
		/// Get-only reference to the root component prototype that begins the instance path.
		/// </summary>
		IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
		{
			get;
		}

		/// <summary>
		/// Represents the fully qualified reference(s) to the particular (possibly nested) SwComponentPrototype through which the referenced element can be reached.
		/// The order of elements is intended to establish a full path to the referenced element.
		/// </summary>
		ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
		{
			// Order matters: entries run from the outermost prototype to the innermost, and
			// reordering them breaks the path.
			get;
		}

		/// <summary>
		/// Refers to an RPortPrototype via which the target Field is available. This in used in case of the Field is directly available in an RPort of an atomic component, or in case of a transitively available Field accessed in an atomic software component.
		/// </summary>
		IRPortPrototypeObjectRef ContextRPortPrototypeRef
		{
			// Get-only reference to the port through which the target is reached; the reference
			// itself cannot be replaced.
			get;
		}

		IFieldObjectRef TargetFieldRef
		{
			// Get-only reference to the field at the end of the instance path.
			get;
		}
		#endregion
	}
}
