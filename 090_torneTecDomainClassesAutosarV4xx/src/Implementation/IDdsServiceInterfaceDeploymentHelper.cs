/*
 * Lazily builds and caches the descriptor for the IDdsServiceInterfaceDeployment interface, with
 * its schema names, the realized interface descriptors of its deployment base chain and eight
 * property descriptors. Five of them are optional single values: four topic names (reply and
 * request, for fields and for methods) and the service interface identifier. Two are optional
 * single references, and both target IDdsTopicAccessRuleObjectRefHelper's descriptor.
 * TransportProtocols is the only multi-valued property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDdsServiceInterfaceDeploymentHelper
   {
		private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                // The null check lets the block run once; later reads return the cached descriptor
                // unchanged.
                if ((_typeDescriptor == null))
				{
					// The field is assigned first so that the self-reference in the realized
					// interface list reads this object instead of re-entering the block.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsServiceInterfaceDeployment));
					_typeDescriptor.XsdName = "IDdsServiceInterfaceDeployment";
					_typeDescriptor.QualifiedName = "DdsServiceInterfaceDeployment";
					_typeDescriptor.Description = "DDS configuration settings for a ServiceInterface.";
                    _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each entry is a separate descriptor read from its own helper, and that
					// helper builds its descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor);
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
					IPropertyDescriptor _propertyDescriptor;
					// One variable is reused: each AddNew returns a fresh descriptor, and
					// reassigning the variable before setting fields keeps each block from
					// overwriting the previous property.
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "FieldReplyTopicName";
					_propertyDescriptor.XsdName = "FIELD-REPLY-TOPIC-NAME";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.fieldReplyTopicName";
					_propertyDescriptor.Description = "Name of the DDS Reply Topic associated with the Field.";
					// Topic-name properties put nothing into TypeDescriptors, unlike the Ref
					// properties, and allow zero or one value.
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "FieldRequestTopicName";
					_propertyDescriptor.XsdName = "FIELD-REQUEST-TOPIC-NAME";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.fieldRequestTopicName";
					_propertyDescriptor.Description = "Name of the DDS Request Topic associated with the Field.";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "FieldTopicsAccessRuleRef";
					_propertyDescriptor.XsdName = "FIELD-TOPICS-ACCESS-RULE-REF";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.fieldTopicsAccessRule";
					_propertyDescriptor.Description = "DDS Security access rule applicable to the DDS Topics used for service interface field access methods (Get, Set).";
					// Both access rule references, this one for fields and the one below for
					// methods, point at the same target type descriptor.
					_propertyDescriptor.TypeDescriptors.Add(IDdsTopicAccessRuleObjectRefHelper.TypeDescriptor);
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "MethodReplyTopicName";
					_propertyDescriptor.XsdName = "METHOD-REPLY-TOPIC-NAME";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.methodReplyTopicName";
					_propertyDescriptor.Description = "Name of the DDS Reply Topic associated with the Method.";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "MethodRequestTopicName";
					_propertyDescriptor.XsdName = "METHOD-REQUEST-TOPIC-NAME";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.methodRequestTopicName";
					_propertyDescriptor.Description = "Name of the DDS Request Topic associated with the Method.";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "MethodTopicsAccessRuleRef";
					_propertyDescriptor.XsdName = "METHOD-TOPICS-ACCESS-RULE-REF";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.methodTopicsAccessRule";
					_propertyDescriptor.Description = "DDS Security access rule applicable to the DDS Topics used for service interface methods.";
					_propertyDescriptor.TypeDescriptors.Add(IDdsTopicAccessRuleObjectRefHelper.TypeDescriptor);
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// ServiceInterfaceId is an optional single value like the topic names, with no
					// target type attached.
					_propertyDescriptor.Name = "ServiceInterfaceId";
					_propertyDescriptor.XsdName = "SERVICE-INTERFACE-ID";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.serviceInterfaceId";
					_propertyDescriptor.Description = "Unique Identifier that identifies the ServiceInterface in DDS. This Identifier is encoded in the USER_DATA QoS of the DomainParticipant associated with the Service Instance and its value is propagated by DDS Discovery messages.";
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "TransportProtocols";
					_propertyDescriptor.XsdName = "TRANSPORT-PROTOCOLS";
					_propertyDescriptor.QualifiedName = "DdsServiceInterfaceDeployment.transportProtocol";
					_propertyDescriptor.Description = "This attribute defines over which Transport Layer Protocol(s) this Method is intended to be sent.";
					_propertyDescriptor.LowerMultiplicity = 0;
					// Using int.MaxValue as the upper bound leaves the list effectively unbounded,
					// so anywhere from zero to any number of protocols may be given.
					_propertyDescriptor.UpperMultiplicity = int.MaxValue;
					_propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor, whether it was just built or already present.
				return _typeDescriptor;
			}
		}
   }
}
