/*
 * Lazily builds and caches the metadata descriptor for IDiagnosticEcuResetClass, the type that
 * holds settings shared by ECU Reset service instances. It marks the type valid and lists its
 * realized interfaces from the service class base down to the object and variation point bases. It
 * declares a single optional property, RespondToReset. IDiagnosticEcuResetClassObjectRefHelper
 * reads this descriptor as the target of its Dest property, so building that reference descriptor
 * builds this one if needed.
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
    /// This meta-class contains attributes shared by all instances of the "Ecu Reset" diagnostic service.
    /// </summary>
    public class IDiagnosticEcuResetClassHelper
    {
        
        /// <summary>
        /// Cached descriptor; null until the first read, then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Meta-descriptor class for IDiagnosticEcuResetClass
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before any further step, so the self-reference and any
                    // re-entrant read during construction see this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEcuResetClass));
                    _typeDescriptor.XsdName = "IDiagnosticEcuResetClass";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuResetClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Ecu Reset\" diagnostic service" +
".";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The service class base comes right after the self-entry. The rest is the
                    // same flat chain of shared bases used by the other diagnostic element
                    // descriptors here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
                    // RespondToReset is a value property with no type descriptor. It is valid
                    // here, whereas the property of the same name on IDiagnosticEcuReset is marked
                    // removed.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RespondToReset";
                    propertyDescriptor.XsdName = "RESPOND-TO-RESET";
                    propertyDescriptor.QualifiedName = "DiagnosticEcuResetClass.respondToReset";
                    propertyDescriptor.Description = "This attribute defines whether the response to the EcuReset service shall be transmitted befor" +
"e or after the actual reset.";
                    // Bounds of 0..1 mean the setting may be left out and at most one value is
                    // allowed.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
