/*
 * Builds and caches the descriptor for IDiagnosticDataPortMapping. It relates a diagnostic data
 * element or data identifier to a P-port prototype in an executable and, optionally, to a process.
 * All four of its properties are optional single values, declared in a fixed order: data element
 * reference, data identifier reference, port instance reference and process reference. The static
 * getter builds the descriptor on its first call, pulling in the descriptors of the referenced
 * types and of twelve realized interfaces, and returns the stored object on every later call.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataPortMappingHelper
    {
        /// <summary>
        /// Holds the single descriptor once it is built; it is null only until the first get.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper is touched, so a getter that
                    // loops back here during the build receives this instance rather than starting
                    // another.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataPortMapping));
                    _typeDescriptor.XsdName = @"IDiagnosticDataPortMapping";
                    _typeDescriptor.QualifiedName = @"DiagnosticDataPortMapping";
                    _typeDescriptor.Description = @"This meta-class provides the ability to define a diagnostic access to an entire DID.
";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The self entry comes first, then twelve descriptors, running from the
                    // software-mapping and mapping descriptors down to the object and
                    // variation-point descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        // Properties are created in the order of these blocks, so the data element
                        // reference comes first.
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"DiagnosticDataElementRef";
                        item.XsdName = @"DIAGNOSTIC-DATA-ELEMENT-REF";
                        item.QualifiedName = @"DiagnosticDataPortMapping.diagnosticDataElement";
                        item.Description = @"This reference represents the applicable DiagnosticDataElement.
";
                        // The value is typed by a reference descriptor rather than by the data
                        // element descriptor itself.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
                        // Lower 0 and upper 1 mean a mapping holds no data element reference or
                        // exactly one. Nothing here makes this reference and the data identifier
                        // reference exclusive, so the descriptor allows both at once.
                        item.LowerMultiplicity = 0;
                        item.UpperMultiplicity = 1;
                        item.LifeCycleStatus = "valid";
                    }

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"DiagnosticDataIdentifierRef";
                        item.XsdName = @"DIAGNOSTIC-DATA-IDENTIFIER-REF";
                        item.QualifiedName = @"DiagnosticDataPortMapping.diagnosticDataIdentifier";
                        item.Description = @"This reference represents the applicable DiagnosticDataIdentfiier.
";
                        // This reuses the same data-identifier reference descriptor as the set
                        // helper's list, but here at most one reference is allowed.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierObjectRefHelper.TypeDescriptor);
                        item.LowerMultiplicity = 0;
                        item.UpperMultiplicity = 1;
                        item.LifeCycleStatus = "valid";
                    }

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"PPortPrototypeInExecutableIref";
                        item.XsdName = @"P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                        item.QualifiedName = @"DiagnosticDataPortMapping.pPortPrototypeInExecutable";
                        item.Description = @"This reference identifies the applicable PPortPrototype from which that data is obtained. The reference has the ability to point into the component hierarchy (under possible consideration of the rootSoftwareComposition).
";
                        // The value is typed by an instance-reference descriptor rather than an
                        // object-reference descriptor, which matches the IREF suffix in its XSD
                        // name.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                        item.LowerMultiplicity = 0;
                        item.UpperMultiplicity = 1;
                        item.LifeCycleStatus = "valid";
                    }

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"ProcessRef";
                        item.XsdName = @"PROCESS-REF";
                        item.QualifiedName = @"DiagnosticDataPortMapping.process";
                        item.Description = @"Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.
";
                        // The value is typed by the process-design object-reference descriptor.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignObjectRefHelper.TypeDescriptor);
                        item.LowerMultiplicity = 0;
                        item.UpperMultiplicity = 1;
                        // ProcessRef is the only property here marked splitable, with the split
                        // key process; the other three properties leave these settings unchanged.
                        item.IsSplitable = true;
                        item.Splitkey = @"process";
                        item.LifeCycleStatus = "valid";
                    }

                }
                return _typeDescriptor;
            }
        }
    }
}
