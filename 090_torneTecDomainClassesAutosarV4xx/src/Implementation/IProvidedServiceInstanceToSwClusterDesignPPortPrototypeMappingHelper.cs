/*
 * Lazily builds and caches the descriptor for
 * IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping, a packageable element that links
 * a provided service instance to a provided port prototype within a software cluster design. The
 * static getter fills _typeDescriptor on the first read and returns the same object afterwards.
 * Each of its two optional single-valued properties takes its element type from another helper's
 * descriptor, so the first read also builds those descriptors, along with those in the long
 * realized-interface list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// This concrete meta-class represents the ability to assign a transport-lay...
	/// Corresponding XSD type name: IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping
	/// </summary>
	public class IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMappingHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first so that the self-reference in the
					// realized-interface list below resolves to this object instead of starting
					// construction again without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping));
					_typeDescriptor.XsdName = "IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping";
					_typeDescriptor.QualifiedName = "ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping";
					_typeDescriptor.Description = "This concrete meta-class represents the ability to assign a transport-layer-dependent ProvidedServiceInstance to a PPortPrototype in the context of the SoftwareClusterDesign. With this mapping it is possible to define the list of provided and required AdaptivePlatformServiceInstances in the scope of the SoftwareClusterDesign.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The list starts with the type itself, then the mapping base and
					// GalroDorElementHelper. It continues through the packageable, collectable,
					// identifiable and referrable chain down to IAutosarObject and
					// IHasVariationPoint, eleven entries in all.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToSwClusterDesignPortPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ProvidedPortPrototypeIref";
						propertyDescriptor.XsdName = "PROVIDED-PORT-PROTOTYPE-IREF";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping.providedPortPrototype";
						propertyDescriptor.Description = "This reference identifies the applicable PortPrototype in the scope of the SwClusterDesign.";
						// Typed by the instance-ref descriptor from
						// IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper. The property is
						// optional (0..1) and not splittable, so a mapping holds at most one port
						// reference.
						propertyDescriptor.TypeDescriptors.Add(IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ProvidedServiceInstanceRef";
						propertyDescriptor.XsdName = "PROVIDED-SERVICE-INSTANCE-REF";
						propertyDescriptor.QualifiedName = "ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping.providedServiceInstance";
						propertyDescriptor.Description = "Reference to a ProvidedServiceInstance mapped to a given PPortPrototype in the scope of the SwClusterDesign.";
						// The element type is the IProvidedApServiceInstanceObjectRefHelper
						// descriptor. Both properties of this mapping are 0..1, so either may be
						// absent, and neither sets split keys or a binding time.
						propertyDescriptor.TypeDescriptors.Add(IProvidedApServiceInstanceObjectRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
