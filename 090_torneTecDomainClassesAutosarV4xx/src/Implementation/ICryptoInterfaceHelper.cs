/*
 * Builds, on first request, the metadata record for the ICryptoInterface type and returns that
 * same instance on every later call. The getter creates a TypeDescriptor bound to the interface
 * type and fills in its schema name, qualified name, description, interface flag and candidate
 * life-cycle status. It then lists every descriptor the type realizes: itself first, then each
 * ancestor helper's TypeDescriptor, ending with the Foundation IAutosarObjectHelper. Reading those
 * ancestor properties makes each of them build its own descriptor in turn, so the first read here
 * can fill a whole chain of cached descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class provides the abstract ability to define a PortInterface for the support of crypto
	/// use cases.
	/// </summary>
	public class ICryptoInterfaceHelper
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
			// Returns the cached descriptor and builds it only while the static field is still
			// null. Because the field is static, every caller in the process shares this one
			// instance and sees any change made to it.
			get {
				// Casting to object makes this a plain reference test, so no equality operator
				// defined for ITypeDescriptor can change the outcome.
				if (((object)_typeDescriptor == null)) {
					// The field is assigned before anything else. The self-reference added to
					// RealizedInterfaceDescriptors below then reads this same half-built object
					// instead of entering this branch again; moving the assignment after that call
					// would recurse without end. Each setter below casts to the concrete
					// TypeDescriptor because the field is typed as the interface.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICryptoInterface));
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).XsdName = "ICryptoInterface";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).QualifiedName = "CryptoInterface";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).Description = "This meta-class provides the abstract ability to define a PortInterface for the support of crypto" +
						" use cases.";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).IsInterface = true;
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).LifeCycleStatus = "candidate";
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoInterfaceHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					((torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor)(_typeDescriptor)).RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// On later calls the null check fails, and this returns the instance built the
				// first time with its realized-interface list as it was left.
				return _typeDescriptor;
			}
		}
	}
}
