/*
 * Supplies, through a lazily filled static cache, the metadata descriptor for the
 * DiagnosticEventToTroubleCodeUdsMapping interface, which assigns a UDS trouble code to a
 * diagnostic event. On the first read of TypeDescriptor, the descriptor is created and cached
 * before anything else. It then gets its names, description and valid status, its realized
 * interfaces (itself first, then the inherited ones), and two optional single-valued reference
 * properties. Other helpers' descriptors are pulled in while this build runs, and later reads
 * return the cached result directly.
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
    /// Static interface helper class for metaclass DiagnosticEventToTroubleCodeUdsMapping.
    /// </summary>
    public class IDiagnosticEventToTroubleCodeUdsMappingHelper
    {
        /// <summary>
        /// Static storage for the one descriptor instance; null only before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Interface for metaclass DiagnosticEventToTroubleCodeUdsMapping
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Lazy getter: it builds on first use and returns the cached object on every use.
            get
            {
                if (_typeDescriptor == null)
                {
                // The field must hold the new object before the self-reference below; otherwise
                // that read would find null and try to build again.
                _typeDescriptor = new AF_IMP.TypeDescriptor(typeof(IDiagnosticEventToTroubleCodeUdsMapping));
                _typeDescriptor.XsdName = "IDiagnosticEventToTroubleCodeUdsMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticEventToTroubleCodeUdsMapping";
                    _typeDescriptor.Description = "Defines which UDS Diagnostic Trouble Code is applicable for a DiagnosticEvent.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This call comes back through this getter and returns the half-configured
                    // descriptor, which becomes the first entry of its own realized-interface
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToTroubleCodeUdsMappingHelper.TypeDescriptor);
                    // The inherited interface descriptors are appended in this fixed order, and
                    // each helper builds its own descriptor on first read.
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
                // The two property descriptors are created in order, event reference then trouble
                // code reference.
                IPropertyDescriptor attribute_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_1.Name = "DiagnosticEventRef";
                        attribute_1.XsdName = "DIAGNOSTIC-EVENT-REF";
                        attribute_1.QualifiedName = "DiagnosticEventToTroubleCodeUdsMapping.diagnosticEvent";
                    attribute_1.Description = "Reference to a DiagnosticEvent to which a UDS Diagnostic Trouble Code is assigned.";
                    // The value type is the diagnostic event object-reference descriptor, so the
                    // value is a reference to an event defined elsewhere.
                    attribute_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // Optional, and at most one: a mapping may omit the event or name exactly one.
                    attribute_1.LowerMultiplicity = 0;
                    attribute_1.UpperMultiplicity = 1;
                    attribute_1.LifeCycleStatus = "valid";
                IPropertyDescriptor attribute_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_2.Name = "TroubleCodeUdsRef";
                        attribute_2.XsdName = "TROUBLE-CODE-UDS-REF";
                        attribute_2.QualifiedName = "DiagnosticEventToTroubleCodeUdsMapping.troubleCodeUds";
                    attribute_2.Description = "Reference to an UDS Diagnostic Trouble Code assigned to a DiagnosticEvent.";
                    // Typed by the UDS trouble code object-reference descriptor, with the same
                    // 0..1 bounds as the event reference.
                    attribute_2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsObjectRefHelper.TypeDescriptor);
                    attribute_2.LowerMultiplicity = 0;
                    attribute_2.UpperMultiplicity = 1;
                    attribute_2.LifeCycleStatus = "valid";
                }
                }
                // This return is the shared exit for both the first, building call and every later
                // cached call.
                return _typeDescriptor;
            }
        }
    }
}
