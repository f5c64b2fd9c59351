/*
 * Describes the RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping interface as
 * metadata that is built lazily on first access and then cached in a static field. The descriptor
 * lists eleven realized interfaces: first itself, then its base mapping interface, then a chain of
 * more general element interfaces. Each of these comes from its own helper's cached descriptor.
 * Two optional single-valued properties tie the mapping to a port prototype instance reference and
 * to a required service instance reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMappingHelper
	{
		public  static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Runs the build only while no descriptor is cached; once the field is set, the
				// whole region is skipped.
				if(_typeDescriptor == null)
				{
					#region TypeDescriptor creation
					// Assigned before the realized-interface lookups, so the self-lookup a few
					// lines down returns this object rather than re-entering the build.
					_typeDescriptor = new TypeDescriptor(typeof(IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping));
					_typeDescriptor.XsdName = "IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping";
					_typeDescriptor.QualifiedName = "RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping";
					_typeDescriptor.Description = "This concrete meta-class represents the ability to assign a transport-layer-dependent RequiredServiceInstance to an RPortPrototype in the context of the SoftwareClusterDesign. With this mapping it is possible to define the list of provided and required AdaptivePlatformServiceInstances in the scope of the SoftwareClusterDesign.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					ITypeDescriptor realizedInterfaceDescriptor;
					// The field is already non-null here, so this returns the partly built
					// descriptor and puts it first in the list.
					realizedInterfaceDescriptor =  IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMappingHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					// The remaining ten entries run from the direct base mapping interface to more
					// general ones. Reading each helper's TypeDescriptor may trigger that helper's
					// own first-time build.
					realizedInterfaceDescriptor =  IServiceInstanceToSwClusterDesignPortPrototypeMappingHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  GalroDorElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IPackageableElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  ICollectableElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IIdentifiableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IMultilanguageReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarReferrableObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IHasVariationPointHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					IPropertyDescriptor propertyDescriptor;
					// attribute IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping.requiredPortPrototypeIref
					{
						// Name keeps the Iref suffix and XsdName its upper-case hyphenated form,
						// while QualifiedName drops the suffix and keeps only the role name after
						// the class name.
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "RequiredPortPrototypeIref";
						propertyDescriptor.XsdName = "REQUIRED-PORT-PROTOTYPE-IREF";
						propertyDescriptor.QualifiedName = "RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping.requiredPortPrototype";
						propertyDescriptor.Description = "This reference identifies the applicable PortPrototype in the scope of the SwClusterDesign.";
						ITypeDescriptor typeDescriptor;
						// The value type here is an instance-ref descriptor, whereas the second
						// property uses an object-ref descriptor.
						typeDescriptor = IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						// Both properties allow zero or one value, so this descriptor requires
						// neither.
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping.requiredServiceInstanceRef
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "RequiredServiceInstanceRef";
						propertyDescriptor.XsdName = "REQUIRED-SERVICE-INSTANCE-REF";
						propertyDescriptor.QualifiedName = "RequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping.requiredServiceInstance";
						propertyDescriptor.Description = "Reference to a RequiredServiceInstance mapped to a given RPortPrototype in the scope of the SwClusterDesign.";
						ITypeDescriptor typeDescriptor;
						typeDescriptor = IRequiredApServiceInstanceObjectRefHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					#endregion
				}
				// Returns the same instance on every call after the first.
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Null until the first read of TypeDescriptor, then holds the one shared descriptor.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
	}	
}
