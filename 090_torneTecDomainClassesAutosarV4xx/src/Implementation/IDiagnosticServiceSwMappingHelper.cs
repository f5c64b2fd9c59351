/*
 * Lazily builds and caches the descriptor for IDiagnosticServiceSwMapping. The interface realizes
 * a long chain of base descriptors and declares nine optional properties linking a service mapping
 * to a data prototype, diagnostic data and parameters, BSW or SWC service dependencies, a
 * parameter element access and a service instance. Properties are appended one after another
 * through a single reused local, each taking its allowed type from another helper's
 * TypeDescriptor, so the first read here cascades into building those descriptors too. The entries
 * are added in alphabetical order of Name, and one of them is kept with lifecycle status removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticServiceSwMappingHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; after that the cached object is
                // returned as is.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticServiceSwMapping));
                    _typeDescriptor.XsdName = "IDiagnosticServiceSwMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticServiceSwMapping";
                    _typeDescriptor.Description = "This represents the ability to define a mapping of a diagnostic service to a software-component or a basic-software module. If the former is used then this kind of service mapping is applicable for the usage of ClientServerInterfaces.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // As in the other helpers, this self-entry depends on the field having been
                    // set before this read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One local serves every property. Settings apply to whatever entry AddNew
                    // last returned, so moving a line across an AddNew would attach it to the
                    // wrong property.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Names ending in Iref take InstanceRef helper types, and names ending in Ref
                    // take ObjectRef helper types, as with this entry and the ones below.
                    propertyDescriptor.Name = "AccessedDataPrototypeIref";
                    propertyDescriptor.XsdName = "ACCESSED-DATA-PROTOTYPE-IREF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.accessedDataPrototype";
                    propertyDescriptor.Description = "This instanceRef identifies the DataPrototype that is supposed to be accessed in the context of the operation argument.";
                    propertyDescriptor.TypeDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 mean the property may be absent or appear once. All nine
                    // properties of this type use this same range.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DiagnosticDataElementRef";
                    propertyDescriptor.XsdName = "DIAGNOSTIC-DATA-ELEMENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.diagnosticDataElement";
                    propertyDescriptor.Description = "This represents a DiagnosticDataElement required to execute the respective diagnostic service in the context of the diagnostic service mapping,";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DiagnosticParameterRef";
                    propertyDescriptor.XsdName = "DIAGNOSTIC-PARAMETER-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.diagnosticParameter";
                    propertyDescriptor.Description = "This represents the applicable payload that corresponds to the referenced DataPrototype in the role mappedData Element.";
                    // The target is an Ident object-ref descriptor rather than a plain object-ref
                    // one, the same kind used for MappedBswServiceDependencyRef below.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticParameterIdentObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MappedBswServiceDependencyRef";
                    propertyDescriptor.XsdName = "MAPPED-BSW-SERVICE-DEPENDENCY-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.mappedBswServiceDependency";
                    propertyDescriptor.Description = "This is supposed to represent a reference to a BswServiceDependency. the latter is not derived from Referrable and therefore this detour needs to be implemented to still let BswServiceDependency become the target of a reference.";
                    propertyDescriptor.TypeDescriptors.Add(IBswServiceDependencyIdentObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MappedFlatSwcServiceDependencyRef";
                    propertyDescriptor.XsdName = "MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.mappedFlatSwcServiceDependency";
                    propertyDescriptor.Description = "This represents the ability to refer to an AtomicSwComponentType that is available without the definition of how it will be embedded into the component hierarchy.";
                    // This reference and the two instance-ref properties below all point at SWC
                    // service dependencies and differ only in the reference helper used.
                    propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MappedSwcServiceDependencyInSystemIref";
                    propertyDescriptor.XsdName = "MAPPED-SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.mappedSwcServiceDependencyInSystem";
                    propertyDescriptor.Description = "This represents the ability to point into the component hierarchy (under possible consideration of the rootSoftwareComposition)";
                    propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MappedSwcServiceDependencyIref";
                    propertyDescriptor.XsdName = "MAPPED-SWC-SERVICE-DEPENDENCY-IREF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.mappedSwcServiceDependency";
                    propertyDescriptor.Description = "This represents the ability to point into the component hiearchy (under possible consideration of the rootSoftwareComposition) [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // The entry is still registered with its names and type but carries the status
                    // string "removed", so code reading LifeCycleStatus can tell it apart from the
                    // valid properties.
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ParameterElementAccess";
                    propertyDescriptor.XsdName = "PARAMETER-ELEMENT-ACCESS";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.parameterElementAccess";
                    propertyDescriptor.Description = "This aggregation represents the single point of access to the reference to one specific DiagnosticParameterElement.";
                    // This is the only property here typed by an element helper rather than a
                    // reference helper, and the only one whose name has no Ref or Iref suffix.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticParameterElementAccessHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceInstanceRef";
                    propertyDescriptor.XsdName = "SERVICE-INSTANCE-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceSwMapping.serviceInstance";
                    propertyDescriptor.Description = "This represents the service instance that needs to be considered in this diagnostics service mapping.";
                    // Reuses the cached descriptor that the conditional type's
                    // DiagnosticServiceInstanceRef property also uses. If this is its first read,
                    // it builds that descriptor and all of its Dest target types now.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticServiceInstanceObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Later reads return this same object without running the setup again.
                return _typeDescriptor;
            }
        }
    }

}
