/*
 * Creates on first access the metadata descriptor for the DiagnosticEventToTroubleCodeJ1939Mapping
 * interface, which ties a diagnostic event to a J1939 trouble code. The static getter checks the
 * static field, and when it is empty it creates the descriptor and stores it before filling in
 * names, description and valid status. It then records the realized interfaces, starting with
 * itself through a re-entrant read of the same getter, and adds two optional reference properties.
 * After that first build, every read returns the cached object unchanged.
 */
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema; 
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using AF = torneTec.DomainClasses.Autosar.Foundation;
using AF_IMP = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Static interface helper class for metaclass DiagnosticEventToTroubleCodeJ1939Mapping.
    /// </summary>
    public class IDiagnosticEventToTroubleCodeJ1939MappingHelper
    {
        /// <summary>
        /// Static cache for the descriptor; assigned once by the getter and then only read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Interface for metaclass DiagnosticEventToTroubleCodeJ1939Mapping
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // The getter is the only way to reach the descriptor; it fills the cache when empty
            // and returns it.
            get
            {
                if (_typeDescriptor == null)
                {
                // Caching happens before configuration, so the self-reference in the interface
                // list gets this same object back instead of starting a second build.
                _typeDescriptor = new AF_IMP.TypeDescriptor(typeof(IDiagnosticEventToTroubleCodeJ1939Mapping));
                _typeDescriptor.XsdName = "IDiagnosticEventToTroubleCodeJ1939Mapping";
                    _typeDescriptor.QualifiedName = "DiagnosticEventToTroubleCodeJ1939Mapping";
                    _typeDescriptor.Description = "By means of this meta-class it is possible to associate a DiagnosticEvent to a DiagnosticTroubleCodeJ1939.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is already non-null, this read returns the current
                    // descriptor and records it as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToTroubleCodeJ1939MappingHelper.TypeDescriptor);
                    // The inherited interface descriptors follow in a fixed order; reading each
                    // one may trigger that helper's own one-time build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AF_IMP.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                {
                // Properties are created in sequence, event reference first and trouble code
                // reference second, and they stay in that order.
                IPropertyDescriptor attribute_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_1.Name = "DiagnosticEventRef";
                        attribute_1.XsdName = "DIAGNOSTIC-EVENT-REF";
                        attribute_1.QualifiedName = "DiagnosticEventToTroubleCodeJ1939Mapping.diagnosticEvent";
                    attribute_1.Description = "Reference to a DiagnosticEvent to which a J1939 Diagnostic Trouble Code is assigned.";
                    // The value type is the diagnostic event object-reference descriptor, so the
                    // property refers to an event rather than containing one.
                    attribute_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // With bounds 0..1, the event reference is optional and can point to at most
                    // one event.
                    attribute_1.LowerMultiplicity = 0;
                    attribute_1.UpperMultiplicity = 1;
                    attribute_1.LifeCycleStatus = "valid";
                IPropertyDescriptor attribute_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_2.Name = "TroubleCodeJ1939Ref";
                        // The XML element name writes the number as a separate hyphenated part,
                        // J-1939, so serialized names must match this exact spelling.
                        attribute_2.XsdName = "TROUBLE-CODE-J-1939-REF";
                        attribute_2.QualifiedName = "DiagnosticEventToTroubleCodeJ1939Mapping.troubleCodeJ1939";
                    attribute_2.Description = "Reference to a J1939 Diagnostic Trouble Code to which a DiagnosticEvent is assigned.";
                    // Typed by the J1939 trouble code object-reference descriptor and bounded
                    // 0..1, so at most one trouble code per mapping.
                    attribute_2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeJ1939ObjectRefHelper.TypeDescriptor);
                    attribute_2.LowerMultiplicity = 0;
                    attribute_2.UpperMultiplicity = 1;
                    attribute_2.LifeCycleStatus = "valid";
                }
                }
                // Every call returns this same cached instance, whether it was just built or built
                // earlier.
                return _typeDescriptor;
            }
        }
    }
}
