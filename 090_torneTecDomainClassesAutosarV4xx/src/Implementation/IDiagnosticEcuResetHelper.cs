/*
 * Lazily builds and caches the metadata descriptor for IDiagnosticEcuReset, one instance of the
 * ECU Reset diagnostic service. After the names, description and flat list of realized interfaces,
 * starting from the service instance base, it declares three properties. These are an optional
 * custom sub-function number, an optional reference to the shared reset class, and a
 * RespondToReset property marked removed. The reference property is typed by
 * IDiagnosticEcuResetClassObjectRefHelper's descriptor, whose Dest in turn uses
 * IDiagnosticEcuResetClassHelper's. The first read here can therefore build all three descriptors
 * in that chain.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This represents an instance of the "ECU Reset" diagnostic service.
    /// </summary>
    public class IDiagnosticEcuResetHelper
    {
        
        /// <summary>
        /// Cached descriptor; stays null until the getter's first run.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Meta-descriptor class for IDiagnosticEcuReset
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Setting the field before filling it lets the self-entry below, and any
                    // re-entrant read, return this instance rather than starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEcuReset));
                    _typeDescriptor.XsdName = "IDiagnosticEcuReset";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuReset";
                    _typeDescriptor.Description = "This represents an instance of the \"ECU Reset\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This type realizes the service instance base, where the reset class realizes
                    // the service class base. The remaining bases are the same in both.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // CustomSubFunctionNumber is a value property, so no type descriptor is
                    // attached.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CustomSubFunctionNumber";
                    propertyDescriptor.XsdName = "CUSTOM-SUB-FUNCTION-NUMBER";
                    propertyDescriptor.QualifiedName = "DiagnosticEcuReset.customSubFunctionNumber";
                    propertyDescriptor.Description = "This attribute shall be used to define a custom sub-function number if none of the standardi" +
"zed values of category shall be used.";
                    // Optional and single-valued; it may be absent from an instance.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The member part of the QualifiedName is ecuResetClass, without the Ref
                    // suffix carried by Name and XsdName.
                    propertyDescriptor1.Name = "EcuResetClassRef";
                    propertyDescriptor1.XsdName = "ECU-RESET-CLASS-REF";
                    propertyDescriptor1.QualifiedName = "DiagnosticEcuReset.ecuResetClass";
                    propertyDescriptor1.Description = "This reference substantiates that abstract reference in the role serviceClass for this specif" +
"ic concrete class. Thereby, the reference represents the ability to access share" +
"d attributes among all DiagnosticEcuReset in the given context.";
                    // The property holds a reference object, not the class itself. Its type is the
                    // reference descriptor, whose Dest names DiagnosticEcuResetClass.
                    propertyDescriptor1.TypeDescriptors.Add(IDiagnosticEcuResetClassObjectRefHelper.TypeDescriptor);
                    // Bounds of 0..1 mean an instance may have no reset class reference at all,
                    // and never more than one.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // RespondToReset stays in the descriptor but is marked removed here. The valid
                    // RespondToReset is the one declared on IDiagnosticEcuResetClass.
                    propertyDescriptor2.Name = "RespondToReset";
                    propertyDescriptor2.XsdName = "RESPOND-TO-RESET";
                    propertyDescriptor2.QualifiedName = "DiagnosticEcuReset.respondToReset";
                    propertyDescriptor2.Description = "This attribute defines whether the response to the EcuReset service shall be transmitted befor" +
"e or after the actual reset. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "removed";
                }
                // Every read after the first returns the cached instance without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
