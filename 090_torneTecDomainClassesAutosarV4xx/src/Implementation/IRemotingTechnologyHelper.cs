/*
 * Builds a metadata descriptor for IRemotingTechnology once, on first read of TypeDescriptor, and
 * caches it in a static field. It records the XSD and qualified names, the realized interfaces and
 * two optional properties, and reading it also builds the shared IAutosarObject descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IRemotingTechnology and its realized interfaces.
	/// </summary>
	public class IRemotingTechnologyHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IRemotingTechnology.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Only the first read builds the descriptor; later reads return the cached one.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRemotingTechnology));
					_typeDescriptor.XsdName = "IRemotingTechnology";
					_typeDescriptor.QualifiedName = "RemotingTechnology";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Re-entering the getter here finds the field already set and returns this
					// same object, so the descriptor lists itself; assigning the field first is
					// what prevents endless recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor nameDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					nameDescriptor.Name = "Name";
					nameDescriptor.XsdName = "NAME";
					nameDescriptor.QualifiedName = "RemotingTechnology.name";
					// Bounds 0 and 1 make Name optional and single-valued; Version below uses the
					// same bounds.
					nameDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					nameDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					nameDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor versionDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					versionDescriptor.Name = "Version";
					versionDescriptor.XsdName = "VERSION";
					versionDescriptor.QualifiedName = "RemotingTechnology.version";
					versionDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					versionDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					versionDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
