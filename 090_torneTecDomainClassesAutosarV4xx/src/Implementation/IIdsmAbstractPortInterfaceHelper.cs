/*
 * Lazily creates and caches the type descriptor for IIdsmAbstractPortInterface. The only realized
 * interface it records is itself, and it declares no properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdsmAbstractPortInterface and its realized interfaces.
	/// </summary>
	public class IIdsmAbstractPortInterfaceHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdsmAbstractPortInterface.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmAbstractPortInterface));
					_typeDescriptor.XsdName = "IIdsmAbstractPortInterface";
					_typeDescriptor.QualifiedName = "IdsmAbstractPortInterface";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is assigned before this line, so reading TypeDescriptor here
					// returns the same instance instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
