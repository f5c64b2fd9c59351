/*
 * Lazily builds and caches the descriptor for IIdsmTimestampProviderInterface. It records the
 * interface's names, life-cycle status and recommended package, and lists the interface
 * descriptors it realizes. This helper adds no property descriptors of its own. Each Add reads
 * another helper's TypeDescriptor, and that read builds the other descriptor the first time it is
 * used.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///This meta-class provides the ability to define a PortInterface for providingI+ a timestamp for security events in the context of the intrusion detectionI+ system.
	/// </summary>
	public class IIdsmTimestampProviderInterfaceHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first means the self-add below gets back this instance
					// rather than triggering a second build.
					_typeDescriptor = new TypeDescriptor(typeof (IIdsmTimestampProviderInterface));
					_typeDescriptor.XsdName = "IIdsmTimestampProviderInterface";
					_typeDescriptor.QualifiedName = "IdsmTimestampProviderInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for providing a timestamp for security events in the context of the intrusion detection system.";
					_typeDescriptor.IsInterface = true;
					// In this group, this is the only descriptor that sets RecommendedPackage.
					_typeDescriptor.RecommendedPackage = "IdsmPortInterfaces";
					_typeDescriptor.LifeCycleStatus = "valid";
					// The type's own descriptor comes first in the list, followed by the
					// descriptors of the interfaces it builds on, ending with IAutosarObject.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
