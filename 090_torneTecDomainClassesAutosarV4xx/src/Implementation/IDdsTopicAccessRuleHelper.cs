/*
 * Lazily builds and caches the descriptor for the IDdsTopicAccessRule interface. It lists the
 * realized interface descriptors of a packageable, referrable element, plus six optional
 * single-valued properties. Four are Enable switches, for discovery protection, liveliness
 * protection, read access control and write access control, and two are protection-kind settings.
 * None of the six carries a target type descriptor, so all are described as plain values rather
 * than references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDdsTopicAccessRuleHelper
   {
		private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                // Only the first read builds the descriptor, because the assignment below makes
                // every later check false.
                if ((_typeDescriptor == null))
				{
					// Assigning before filling in lets the self-reference in the realized list
					// resolve to this object rather than re-entering the block.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsTopicAccessRule));
					_typeDescriptor.XsdName = "IDdsTopicAccessRule";
					_typeDescriptor.QualifiedName = "DdsTopicAccessRule";
					_typeDescriptor.Description = "DDS Topic access rule definition.";
                    _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The type is recorded as realizing itself, followed by its base interfaces
					// from the other helpers, each built on first read.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// One variable serves all six properties; each AddNew yields a new descriptor
					// to fill, so every block writes only to its own entry.
					IPropertyDescriptor _propertyDescriptor;
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "DataProtectionKind";
					_propertyDescriptor.XsdName = "DATA-PROTECTION-KIND";
					_propertyDescriptor.QualifiedName = "DdsTopicAccessRule.dataProtectionKind";
					_propertyDescriptor.Description = "Defines the data protection policy applicable to metadata related to the DDS Topic(s).";
					// The 0..1 bound here and on every property below means each setting may be
					// left out and none may repeat.
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// The four Enable properties share one shape: optional, single and with no
					// target type.
					_propertyDescriptor.Name = "EnableDiscoveryProtection";
					_propertyDescriptor.XsdName = "ENABLE-DISCOVERY-PROTECTION";
					_propertyDescriptor.QualifiedName = "DdsTopicAccessRule.enableDiscoveryProtection";
					_propertyDescriptor.Description = "Defines whether discovery protection mechanisms should apply to the DDS Topic(s).";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "EnableLivelinessProtection";
					_propertyDescriptor.XsdName = "ENABLE-LIVELINESS-PROTECTION";
					_propertyDescriptor.QualifiedName = "DdsTopicAccessRule.enableLivelinessProtection";
					_propertyDescriptor.Description = "Defines whether liveliness protection mechanisms should apply to the DDS Topic(s).";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "EnableReadAccessControl";
					_propertyDescriptor.XsdName = "ENABLE-READ-ACCESS-CONTROL";
					_propertyDescriptor.QualifiedName = "DdsTopicAccessRule.enableReadAccessControl";
					_propertyDescriptor.Description = "Defines whether read access control mechanisms should apply to the DDS Topic(s).";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "EnableWriteAccessControl";
					_propertyDescriptor.XsdName = "ENABLE-WRITE-ACCESS-CONTROL";
					_propertyDescriptor.QualifiedName = "DdsTopicAccessRule.enableWriteAccessControl";
					_propertyDescriptor.Description = "Defines whether write access control mechanisms should apply to the DDS Topic(s).";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// This protection-kind property follows the same 0..1 pattern as
					// DataProtectionKind above.
					_propertyDescriptor.Name = "MetadataProtectionKind";
					_propertyDescriptor.XsdName = "METADATA-PROTECTION-KIND";
					_propertyDescriptor.QualifiedName = "DdsTopicAccessRule.metadataProtectionKind";
					_propertyDescriptor.Description = "Defines the data protection policy applicable to metadata related to the DDS Topic(s).";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the same cached instance on every call after the first.
				return _typeDescriptor;
			}
		}
   }
}
