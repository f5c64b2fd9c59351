/*
 * Builds the type descriptor for IIdraleZaElement on first access, then caches it. Its realized
 * interfaces are itself and IAutosarObject, and it defines no properties of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdraleZaElement and its realized interfaces.
	/// </summary>
	public class IIdraleZaElementHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdraleZaElement.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdraleZaElement));
					_typeDescriptor.XsdName = "IIdraleZaElement";
					_typeDescriptor.QualifiedName = "IdraleZaElement";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Assigning the field before this self-read keeps the getter from recursing
					// without end, and the same instance is added to its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
