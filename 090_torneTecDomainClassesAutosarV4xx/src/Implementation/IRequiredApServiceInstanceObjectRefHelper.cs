/*
 * Lazily builds and caches the metadata descriptor for IRequiredApServiceInstanceObjectRef. It
 * lists itself, IAutosarObject, IAutosarObjectRef and IRef as realized interfaces. Its one
 * required property, Dest, accepts three required service-instance descriptor types, and reading
 * it builds each of those helpers' descriptors if they are not cached yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IRequiredApServiceInstanceObjectRef and its realized interfaces.
	/// </summary>
	public class IRequiredApServiceInstanceObjectRefHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IRequiredApServiceInstanceObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Only the first read runs this block; every later read returns the same cached
				// object.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRequiredApServiceInstanceObjectRef));
					_typeDescriptor.XsdName = "IRequiredApServiceInstanceObjectRef";
					_typeDescriptor.QualifiedName = "RequiredApServiceInstanceObjectRef";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// This works only because the field is already set: the nested read returns
					// the unfinished descriptor rather than building another.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destDescriptor.Name = "Dest";
					destDescriptor.XsdName = "DEST";
					// Dest may refer to any of these three descriptor types, and reading each
					// TypeDescriptor here triggers that helper's own lazy build.
					destDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsRequiredServiceInstanceHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequiredSomeipServiceInstanceHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRequiredUserDefinedServiceInstanceHelper.TypeDescriptor);
					// Bounds of 1 and 1 mean exactly one Dest is required.
					destDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
					destDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					destDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
