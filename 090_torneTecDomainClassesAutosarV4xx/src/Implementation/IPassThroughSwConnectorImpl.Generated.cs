/*
 * Lazily builds and caches the metadata description of the pass-through connector interface:
 * names, description, eleven realized interfaces starting with itself, and three reference
 * properties. Two are optional single references, one to the provided and one to the required
 * outer delegation port, and the third is an unbounded list of service interface element mapping
 * references. The first read constructs everything and reads other helpers' descriptors, which may
 * build them; later reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    
    /// <summary>Helper class for class IPassThroughSwConnector </summary>
    public class IPassThroughSwConnectorHelper {
        
        /// <summary>
        /// Cache for the single descriptor; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>The ITypeDescriptor for IPassThroughSwConnector</summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read builds; afterwards the field is never null again in this
                // code.
                if (_typeDescriptor == null) {
                    // Stored before any realized interface is added, so the self-reference below
                    // returns this instance rather than re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IPassThroughSwConnector));
					
					_typeDescriptor.XsdName = "IPassThroughSwConnector";
					_typeDescriptor.QualifiedName = "PassThroughSwConnector";
					_typeDescriptor.Description = "This kind of SwConnector can be used inside a CompositionSwComponentType to connect two delegation PortPrototypes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The list starts with this type itself, then its supertypes, eleven in all;
					// the variation point interface is added last.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPassThroughSwConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties are appended in order: provided outer port, required outer port,
					// then the mapping list.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyProvidedOuterPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyProvidedOuterPortRef.Name = "ProvidedOuterPortRef";
					propertyProvidedOuterPortRef.XsdName = "PROVIDED-OUTER-PORT-REF";
					propertyProvidedOuterPortRef.QualifiedName = "PassThroughSwConnector.providedOuterPort";
					propertyProvidedOuterPortRef.Description = "This represents the provided outer delegation PortPrototype of the " +
						"PassThroughSwConnector.";
					// The accepted type is a reference to the abstract provided port prototype,
					// not to a concrete port kind.
					propertyProvidedOuterPortRef.TypeDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor);
					propertyProvidedOuterPortRef.LowerMultiplicity = 0;
					// Multiplicity 0..1: the provided outer port may be left unset, and at most
					// one is referenced.
					propertyProvidedOuterPortRef.UpperMultiplicity = 1;
					propertyProvidedOuterPortRef.LifeCycleStatus = "valid";
					
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyRequiredOuterPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyRequiredOuterPortRef.Name = "RequiredOuterPortRef";
					propertyRequiredOuterPortRef.XsdName = "REQUIRED-OUTER-PORT-REF";
					propertyRequiredOuterPortRef.QualifiedName = "PassThroughSwConnector.requiredOuterPort";
					propertyRequiredOuterPortRef.Description = "This represents the required outer delegation PortPrototype of the " +
						"PassThroughSwConnector.";
					// Mirrors the provided side, with the abstract required port prototype
					// reference as its only type.
					propertyRequiredOuterPortRef.TypeDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
					propertyRequiredOuterPortRef.LowerMultiplicity = 0;
					propertyRequiredOuterPortRef.UpperMultiplicity = 1;
					propertyRequiredOuterPortRef.LifeCycleStatus = "valid";
					
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyServiceInterfaceElementMappingRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyServiceInterfaceElementMappingRefs.Name = "ServiceInterfaceElementMappingRefs";
					propertyServiceInterfaceElementMappingRefs.XsdName = "SERVICE-INTERFACE-ELEMENT-MAPPING-REFS";
					propertyServiceInterfaceElementMappingRefs.QualifiedName = "PassThroughSwConnector.serviceInterfaceElementMapping";
					propertyServiceInterfaceElementMappingRefs.Description = "Reference to a ServiceInterfaceElementMapping specifying the mapping of unequal named ServiceInterface elements of the two different ServiceInterfaces typing the two PortPrototypes which are referenced by the " +
						"PassThroughSwConnector.";
					propertyServiceInterfaceElementMappingRefs.TypeDescriptors.Add(IServiceInterfaceElementMappingObjectRefHelper.TypeDescriptor);
					propertyServiceInterfaceElementMappingRefs.LowerMultiplicity = 0;
					// Unbounded list of mapping references; unlike the list properties of the
					// parameter component type, no split key is set.
					propertyServiceInterfaceElementMappingRefs.UpperMultiplicity = Int32.MaxValue;
					propertyServiceInterfaceElementMappingRefs.LifeCycleStatus = "valid";
				}
                return _typeDescriptor;
            }
        }
    }
}
