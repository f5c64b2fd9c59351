/*
 * Builds a descriptor for IDiagnosticIoControl, an I/O control service instance, on first read,
 * then caches it. The descriptor has six properties: an unbounded list of control-enable mask
 * bits, two optional references and three optional entries with no attached type. Building it
 * reads the mask-bit, data-identifier-reference and IO-control-class-reference helpers, so the
 * first read cascades into those lazy builds. The class-reference helper then builds the IO
 * control class descriptor. The QualifiedName and every property QualifiedName use the spelling
 * DiagnosticIOControl, while the XsdName keeps IDiagnosticIoControl.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using AR = torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IDiagnosticIoControlHelper
    {
        
        private static AR.ITypeDescriptor _typeDescriptor;
        
        public static AR.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Runs only while the cache is empty.
                if ((_typeDescriptor == null))
                {
                    // The field is set before any other helper is read. If a helper read this
                    // getter back during the build, it would get this partly filled instance
                    // rather than starting a second build.
                    _typeDescriptor = new AR.Implementation.TypeDescriptor(typeof(IDiagnosticIoControl));
                    _typeDescriptor.XsdName = "IDiagnosticIoControl";
                    _typeDescriptor.QualifiedName = "DiagnosticIOControl";
                    _typeDescriptor.Description = "This represents an instance of the \"I/O Control\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-read returns the object just stored, so it does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This second entry is the only difference from the IO control class chain:
                    // here it is a service instance instead of a service class, and the rest of
                    // the chain is the same.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AR.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties are added in alphabetical order of Name. The Name is plural,
                    // while the attribute part of the QualifiedName is the singular
                    // controlEnableMaskBit.
                    IPropertyDescriptor property0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property0.Name = "ControlEnableMaskBits";
                    property0.XsdName = "CONTROL-ENABLE-MASK-BITS";
                    property0.QualifiedName = "DiagnosticIOControl.controlEnableMaskBit";
                    property0.Description = "This aggregation represents the control mask record consisting of single bits.";
                    property0.TypeDescriptors.Add(IDiagnosticControlEnableMaskBitHelper.TypeDescriptor);
                    property0.LowerMultiplicity = 0;
                    // int.MaxValue marks an unbounded upper multiplicity, so this property is a
                    // 0..many list rather than a single optional value.
                    property0.UpperMultiplicity = int.MaxValue;
                    property0.LifeCycleStatus = "valid";
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = "DataIdentifierRef";
                    property1.XsdName = "DATA-IDENTIFIER-REF";
                    property1.QualifiedName = "DiagnosticIOControl.dataIdentifier";
                    property1.Description = "This represents the corresponding DiagnosticDataIdentifier";
                    property1.TypeDescriptors.Add(IDiagnosticDataIdentifierObjectRefHelper.TypeDescriptor);
                    // With a 0..1 multiplicity, the data identifier reference may be absent.
                    property1.LowerMultiplicity = 0;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                    IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = "FreezeCurrentState";
                    property2.XsdName = "FREEZE-CURRENT-STATE";
                    property2.QualifiedName = "DiagnosticIOControl.freezeCurrentState";
                    property2.Description = "Setting this attribute to true represents the ability of the Dcm to execute a freezeCurrentState.";
                    // This property and the last two attach no TypeDescriptors entry. Each carries
                    // only its names, description, 0..1 multiplicity and status.
                    property2.LowerMultiplicity = 0;
                    property2.UpperMultiplicity = 1;
                    property2.LifeCycleStatus = "valid";
                    IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property3.Name = "IoControlClassRef";
                    property3.XsdName = "IO-CONTROL-CLASS-REF";
                    property3.QualifiedName = "DiagnosticIOControl.ioControlClass";
                    property3.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticIOControl in the given context.";
                    // The property is typed by the object-reference descriptor, not by the class
                    // descriptor directly. The target class is reached through that descriptor's
                    // Dest property.
                    property3.TypeDescriptors.Add(IDiagnosticIoControlClassObjectRefHelper.TypeDescriptor);
                    property3.LowerMultiplicity = 0;
                    property3.UpperMultiplicity = 1;
                    property3.LifeCycleStatus = "valid";
                    IPropertyDescriptor property4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property4.Name = "ResetToDefault";
                    property4.XsdName = "RESET-TO-DEFAULT";
                    property4.QualifiedName = "DiagnosticIOControl.resetToDefault";
                    property4.Description = "Setting this attribute to true represents the ability of the Dcm to execute a resetToDefault.";
                    property4.LowerMultiplicity = 0;
                    property4.UpperMultiplicity = 1;
                    property4.LifeCycleStatus = "valid";
                    IPropertyDescriptor property5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property5.Name = "ShortTermAdjustment";
                    property5.XsdName = "SHORT-TERM-ADJUSTMENT";
                    property5.QualifiedName = "DiagnosticIOControl.shortTermAdjustment";
                    property5.Description = "Setting this attribute to true represents the ability of the Dcm to execute a shortTermAdjustment.";
                    property5.LowerMultiplicity = 0;
                    property5.UpperMultiplicity = 1;
                    property5.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
