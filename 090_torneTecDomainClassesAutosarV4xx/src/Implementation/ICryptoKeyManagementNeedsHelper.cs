/*
 * Lazily builds and caches the metadata record for ICryptoKeyManagementNeeds, which is marked as
 * an interface with life-cycle status "valid". The single getter fills in names and description,
 * then records the realized descriptors. These are this type itself, IServiceNeedsHelper, and the
 * identifiable and referrable chain down to IAutosarObjectHelper. No property descriptors are
 * added, so this record lists no attributes of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class can be used to indicate a service use case for key management.
	/// </summary>
	public class ICryptoKeyManagementNeedsHelper
	{

		/// <summary>
		/// Gets type descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets type information descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			// The first read builds the record, and every later read returns the same cached
			// object from the static field.
			get {
				// The object cast keeps this a reference comparison, and a null field is the only
				// thing that starts a build.
				if (((object)_typeDescriptor == null)) {
					// Assigned first so that the self entry added to RealizedInterfaceDescriptors
					// resolves to this object rather than recursing back into the getter.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICryptoKeyManagementNeeds));
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).XsdName = "ICryptoKeyManagementNeeds";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).QualifiedName = "CryptoKeyManagementNeeds";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).Description = "This meta-class can be used to indicate a service use case for key management.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).IsInterface = true;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "valid";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeyManagementNeedsHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// Returns the shared instance. Any change a caller makes to it is seen by every
				// other caller.
				return _typeDescriptor;
			}
		}
	}
}
