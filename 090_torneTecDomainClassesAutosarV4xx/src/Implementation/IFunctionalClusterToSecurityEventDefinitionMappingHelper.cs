/*
 * Builds the cached descriptor for IFunctionalClusterToSecurityEventDefinitionMapping. It realizes
 * the functional-cluster mapping descriptor and the same eleven entries that descriptor lists, and
 * adds two optional references: one to an adaptive module instantiation and one to a security
 * event definition. The type and ModuleInstantiationRef are marked valid, while SecurityEventRef
 * is marked candidate. Status is therefore recorded per property and can differ from the type's
 * own.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IFunctionalClusterToSecurityEventDefinitionMappingHelper 
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field triggers setup. After a completed first read, every call returns
				// the stored object without touching the lists again.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IFunctionalClusterToSecurityEventDefinitionMapping));
					_typeDescriptor.XsdName = "IFunctionalClusterToSecurityEventDefinitionMapping";
					_typeDescriptor.QualifiedName = "FunctionalClusterToSecurityEventDefinitionMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between the SecurityEventDefinition and the Module Instantiation that reports the security event.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// This self-read returns the object assigned above rather than recursing,
					// which only works because the assignment comes first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); // Realized by itself
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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

					{
						// The two property blocks differ only in names, text, target helper and
						// status. A new property would follow the same shape: AddNew, fill in the
						// names and target, then set the bounds and status.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "ModuleInstantiationRef";
						td.XsdName = "MODULE-INSTANTIATION-REF";
						td.QualifiedName = "FunctionalClusterToSecurityEventDefinitionMapping.moduleInstantiation";
						td.Description = "Reference to the AdaptiveModuleInstantiation that reports the SecurityEvent.";
						td.TypeDescriptors.Add(IAdaptiveModuleInstantiationObjectRefHelper.TypeDescriptor);
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "SecurityEventRef";
						td.XsdName = "SECURITY-EVENT-REF";
						td.QualifiedName = "FunctionalClusterToSecurityEventDefinitionMapping.securityEvent";
						td.Description = "Reference to the SecurityEvent that is reported by the AdaptiveModuleInstantiation. [LifeCycleStatus = CANDIDATE!!!]";
						td.TypeDescriptors.Add(ISecurityEventDefinitionObjectRefHelper.TypeDescriptor);
						// Bounds of 0 and 1 make the security event reference optional and
						// single-valued. The candidate status on the next line applies only to
						// this property, not to the type.
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "candidate";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
