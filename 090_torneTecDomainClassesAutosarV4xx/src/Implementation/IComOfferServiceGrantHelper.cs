/*
 * Builds, on first read, the descriptor for IComOfferServiceGrant, the granted counterpart of the
 * design type. Beside the shared identifiable and referrable chain, it lists the uploadable
 * deployment and package element descriptors, which the design descriptor does not. Its two
 * properties are both optional single references: one to a grant design through the ObjectRef
 * helper and one to an adaptive platform service instance. The first read here pulls in the
 * ObjectRef helper, which in turn pulls in the design helper, so one call can build three cached
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IComOfferServiceGrantHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the remaining steps. The self-reference below,
					// and any helper read that loops back here, then return this object rather
					// than starting a fresh build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComOfferServiceGrant));
					_typeDescriptor.XsdName = "IComOfferServiceGrant";
					_typeDescriptor.QualifiedName = "ComOfferServiceGrant";
					_typeDescriptor.Description = "This meta-class represents the ability to grant the offering of a service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// DesignRef is typed by the reference descriptor, not the design descriptor
					// itself. Its value is therefore described as a reference whose Dest in turn
					// names the design type.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor designRef = _typeDescriptor.PropertyDescriptors.AddNew();
					designRef.Name = "DesignRef";
					designRef.XsdName = "DESIGN-REF";
					designRef.QualifiedName = "ComOfferServiceGrant.design";
					designRef.Description = "This reference identifies the ComOfferServiceGrantDesign that the enclosing ComOfferServiceGrant was created from. [LifeCycleStatus = CANDIDATE!!!]";
					designRef.TypeDescriptors.Add(IComOfferServiceGrantDesignObjectRefHelper.TypeDescriptor);
					designRef.LowerMultiplicity = 0;
					designRef.UpperMultiplicity = 1;
					designRef.LifeCycleStatus = "candidate";

					// These bounds are 0..1, matching DesignRef, so a grant with neither reference
					// set still fits the given ranges.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor serviceInstanceRef = _typeDescriptor.PropertyDescriptors.AddNew();
					serviceInstanceRef.Name = "ServiceInstanceRef";
					serviceInstanceRef.XsdName = "SERVICE-INSTANCE-REF";
					serviceInstanceRef.QualifiedName = "ComOfferServiceGrant.serviceInstance";
					serviceInstanceRef.Description = "This reference identifies the AdaptivePlatformServiceInstances for which the grant applies. [LifeCycleStatus = CANDIDATE!!!]";
					serviceInstanceRef.TypeDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
					serviceInstanceRef.LowerMultiplicity = 0;
					serviceInstanceRef.UpperMultiplicity = 1;
					serviceInstanceRef.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
