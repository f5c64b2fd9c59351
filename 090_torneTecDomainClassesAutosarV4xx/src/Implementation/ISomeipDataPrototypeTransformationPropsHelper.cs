/*
 * Builds, on first request, a single descriptor object describing the
 * ISomeipDataPrototypeTransformationProps interface, then caches it in a static field and hands
 * the same instance to every later caller. The descriptor carries the XSD and qualified names, a
 * description text, the list of interfaces it realizes and three property descriptors with their
 * allowed element types and multiplicities. Realized interfaces and property types are taken from
 * other helpers' static TypeDescriptor properties, so reading this one can trigger those helpers'
 * own lazy builds. The result is a graph of shared descriptor instances rather than copies.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISomeipDataPrototypeTransformationPropsHelper
    {
        /// <summary>
        /// Returns a descriptor-type for ISomeipDataPrototypeTransformationProps.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Lazy getter: the first read builds and stores the descriptor, and every read after that
        /// returns the stored object unchanged; nothing shown clears the field.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field means the descriptor has not been built yet; once it is assigned,
                // later reads skip straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any member is filled in, so a getter reentered
                    // during the build, including the self-reference below, finds it non-null and
                    // returns this partly built instance instead of recursing without end.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISomeipDataPrototypeTransformationProps));
                    _typeDescriptor.XsdName = @"ISomeipDataPrototypeTransformationProps";
                    _typeDescriptor.QualifiedName = @"SomeipDataPrototypeTransformationProps";
                    _typeDescriptor.Description = @"This meta-class represents the ability to define data transformation props specifically for a SOME/IP serialization for a given DataPrototype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here reenters this same getter, which returns the
                    // instance under construction, so the descriptor lists itself as the first of
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads runs the named helper's lazy build if it has not
                    // happened yet. The ancestors appear directly in one flat list rather than
                    // being reached through one another's descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // AddNew appends a fresh property descriptor to this type's collection and
                        // returns it for filling in; each brace block scopes one such local so the
                        // same name can be reused.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DataPrototypes";
                        propertyDescriptor.XsdName = @"DATA-PROTOTYPES";
                        propertyDescriptor.QualifiedName = @"SomeipDataPrototypeTransformationProps.dataPrototype";
                        propertyDescriptor.Description = @"Collection of DataPrototypes for which the settings in SomeipDataPrototypeTransformationProps are valid. For reuse reasons the SomeipDataPrototypeTransformationProps is able to aggregate several DataPrototypes.";
                        // Elements are typed as data-prototype-in-service-interface references, so
                        // the list holds references to prototypes, not the prototypes themselves.
                        propertyDescriptor.TypeDescriptors.Add(IDataPrototypeInServiceInterfaceRefHelper.TypeDescriptor);
                        // Lower 0 with upper int.MaxValue marks an optional list with no practical
                        // cap on its length.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"NetworkRepresentation";
                        propertyDescriptor.XsdName = @"NETWORK-REPRESENTATION";
                        propertyDescriptor.QualifiedName = @"SomeipDataPrototypeTransformationProps.networkRepresentation";
                        propertyDescriptor.Description = @"Optional specification of the actual network representation for the referenced primitive DataPrototype. If a network representation is provided then the baseType available in the SwDataDefProps shall be used as input for the serialization/deserialization. If the networkRepresentation is not provided then the baseType of the AbstractImplementationDataType shall be used for the serialization/deserialization.";
                        propertyDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
                        // Lower 0 with upper 1 makes this an optional single value whose type is
                        // the SwDataDefProps descriptor.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        // Of the three properties, only this one is marked splitable, and its
                        // split key is stored alongside the flag.
                        propertyDescriptor.IsSplitable = true;
                        propertyDescriptor.Splitkey = @"networkRepresentation";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"SomeipTransformationPropsRef";
                        propertyDescriptor.XsdName = @"SOMEIP-TRANSFORMATION-PROPS-REF";
                        propertyDescriptor.QualifiedName = @"SomeipDataPrototypeTransformationProps.someipTransformationProps";
                        propertyDescriptor.Description = @"This reference represents the ability to define data transformation props specifically for a SOME/IP serialization.";
                        // Holds at most one reference to a SOME/IP transformation props object,
                        // typed by the object-reference helper rather than by the target itself.
                        propertyDescriptor.TypeDescriptors.Add(IApSomeipTransformationPropsObjectRefHelper.TypeDescriptor);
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
