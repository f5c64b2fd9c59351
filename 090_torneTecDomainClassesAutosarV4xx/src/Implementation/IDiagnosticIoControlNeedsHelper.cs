/*
 * Builds a descriptor for IDiagnosticIoControlNeeds on first read, then caches it. The descriptor
 * has one optional value-needs reference, a DID number marked removed and three optional support
 * entries. Its realized-interface chain goes through the capability-element and service-needs
 * interfaces. Unlike the other diagnostic element descriptors here, the chain has no packageable,
 * collectable or variation-point entries. The first read also builds the value-needs reference
 * descriptor through its helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using AR = torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IDiagnosticIoControlNeedsHelper
    {
        
        private static AR.ITypeDescriptor _typeDescriptor;
        
        public static AR.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first read only. Later reads return the cached field.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new AR.Implementation.TypeDescriptor(typeof(IDiagnosticIoControlNeeds));
                    _typeDescriptor.XsdName = "IDiagnosticIoControlNeeds";
                    _typeDescriptor.QualifiedName = "DiagnosticIoControlNeeds";
                    _typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Communication Manager (DCM) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry returns the instance stored on the creating line, so no
                    // recursion follows.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AR.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor property0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property0.Name = "CurrentValueRef";
                    property0.XsdName = "CURRENT-VALUE-REF";
                    property0.QualifiedName = "DiagnosticIoControlNeeds.currentValue";
                    property0.Description = "Reference to the DiagnosticValueNeeds indicating the access to the current value via signalBasedDiagnostics.";
                    // Points at the reference descriptor for value needs. With 0..1, a needs
                    // element may have no current-value reference.
                    property0.TypeDescriptors.Add(IDiagnosticValueNeedsObjectRefHelper.TypeDescriptor);
                    property0.LowerMultiplicity = 0;
                    property0.UpperMultiplicity = 1;
                    property0.LifeCycleStatus = "valid";
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // DidNumber is still added in its alphabetical place, with no type descriptor
                    // and a 0..1 multiplicity.
                    property1.Name = "DidNumber";
                    property1.XsdName = "DID-NUMBER";
                    property1.QualifiedName = "DiagnosticIoControlNeeds.didNumber";
                    property1.Description = "This represents a Data identifier for the diagnostic value. This allows to predefine the DID number if the a function developer has received a particular requirement from the OEM or from a standardization body. [LifeCycleStatus = REMOVED!!!]";
                    property1.LowerMultiplicity = 0;
                    property1.UpperMultiplicity = 1;
                    // Its status is removed rather than valid, matching the marker at the end of
                    // its description text.
                    property1.LifeCycleStatus = "removed";
                    IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = "FreezeCurrentStateSupported";
                    property2.XsdName = "FREEZE-CURRENT-STATE-SUPPORTED";
                    property2.QualifiedName = "DiagnosticIoControlNeeds.freezeCurrentStateSupported";
                    property2.Description = "This attribute determines, if the referenced port supports temporary freezing of I/O value.";
                    // This entry and the two after it attach no type descriptor. Each is optional
                    // and single-valued and keeps the valid status.
                    property2.LowerMultiplicity = 0;
                    property2.UpperMultiplicity = 1;
                    property2.LifeCycleStatus = "valid";
                    IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property3.Name = "ResetToDefaultSupported";
                    property3.XsdName = "RESET-TO-DEFAULT-SUPPORTED";
                    property3.QualifiedName = "DiagnosticIoControlNeeds.resetToDefaultSupported";
                    property3.Description = "This represents a flag for the existence of the ResetToDefault operation in the service interface.";
                    property3.LowerMultiplicity = 0;
                    property3.UpperMultiplicity = 1;
                    property3.LifeCycleStatus = "valid";
                    IPropertyDescriptor property4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property4.Name = "ShortTermAdjustmentSupported";
                    property4.XsdName = "SHORT-TERM-ADJUSTMENT-SUPPORTED";
                    property4.QualifiedName = "DiagnosticIoControlNeeds.shortTermAdjustmentSupported";
                    property4.Description = "This attribute determines, if the referenced port supports temporarily setting of I/O value to a specific value provided by the diagnostic tester.";
                    property4.LowerMultiplicity = 0;
                    property4.UpperMultiplicity = 1;
                    property4.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
