/*
 * Builds the static type descriptor for GalroDorElementObjectRef on first access and caches it.
 * The descriptor is marked as an interface, and it lists itself, the object and object-reference
 * helpers and IRefHelper as the interfaces it realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines GalroDorElementObjectRef and its realized interfaces.
	/// </summary>
	public class GalroDorElementObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for GalroDorElementObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GalroDorElementObjectRef));
					_typeDescriptor.XsdName = "ArElementObjectRef";
					_typeDescriptor.QualifiedName = "ArElementObjectRef";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// _typeDescriptor is already assigned at this point, so reading TypeDescriptor
					// returns the same object instead of recursing, and the descriptor lists
					// itself among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
