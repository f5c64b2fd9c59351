/*
 * Builds, once and on demand, the metadata descriptor for the
 * DiagnosticEventToSecurityEventMapping interface. The descriptor holds its XML schema name,
 * qualified name, description, life-cycle status, the interface descriptors it realizes, and
 * descriptors for its two reference properties. The static TypeDescriptor getter is the only entry
 * point. It stores the new descriptor in a static field before filling it, so the first read does
 * all the work and every later read returns the same object. The interface and property value-type
 * descriptors come from other helpers' TypeDescriptor getters, which run during that first build.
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
    /// Static interface helper class for metaclass DiagnosticEventToSecurityEventMapping.
    /// </summary>
    public class IDiagnosticEventToSecurityEventMappingHelper
    {
        /// <summary>
        /// Cached descriptor shared by all callers; it stays null until the first read of
        /// TypeDescriptor and is never reset by the code here.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Interface for metaclass DiagnosticEventToSecurityEventMapping
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor only while the cached field is still null, then hands back the
            // cached instance.
            get
            {
                if (_typeDescriptor == null)
                {
                // The field is assigned before any other setup so the self-reference below sees a
                // non-null value instead of re-entering this branch without end.
                _typeDescriptor = new AF_IMP.TypeDescriptor(typeof(IDiagnosticEventToSecurityEventMapping));
                _typeDescriptor.XsdName = "IDiagnosticEventToSecurityEventMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticEventToSecurityEventMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a security event that is defined in the context of the Security Extract to a diagnostic event defined on the context of the DiagnosticExtract.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // This re-reads this same getter; since the field is already set, it returns
                    // the descriptor still under construction, so the descriptor lists itself
                    // first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToSecurityEventMappingHelper.TypeDescriptor);
                    // The remaining entries add the other realized interface descriptors in this
                    // fixed order; each getter may build that helper's own descriptor the first
                    // time it is read.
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
                // AddNew supplies the property descriptor that is then filled field by field; it
                // is not added to the collection again afterwards, and properties keep the order
                // in which they are created.
                IPropertyDescriptor attribute_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_1.Name = "DiagnosticEventRef";
                        attribute_1.XsdName = "DIAGNOSTIC-EVENT-REF";
                        attribute_1.QualifiedName = "DiagnosticEventToSecurityEventMapping.diagnosticEvent";
                    attribute_1.Description = "This reference identifies the applicable diagnostic event. [LifeCycleStatus = CANDIDATE!!!]";
                    // The value type is the diagnostic event object-reference descriptor, so the
                    // property holds a reference to an event rather than the event itself.
                    attribute_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // Lower bound 0 and upper bound 1: the reference may be absent and never holds
                    // more than one target.
                    attribute_1.LowerMultiplicity = 0;
                    attribute_1.UpperMultiplicity = 1;
                    attribute_1.LifeCycleStatus = "candidate";
                IPropertyDescriptor attribute_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_2.Name = "SecurityEventPropsRef";
                        attribute_2.XsdName = "SECURITY-EVENT-PROPS-REF";
                        attribute_2.QualifiedName = "DiagnosticEventToSecurityEventMapping.securityEventProps";
                    attribute_2.Description = "This reference identifies the qualification of the applicable security event [LifeCycleStatus = CANDIDATE!!!]";
                    // The value type is the security event context props object-reference
                    // descriptor; it has the same optional, single-target bounds as the first
                    // property.
                    attribute_2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecurityEventContextPropsObjectRefHelper.TypeDescriptor);
                    attribute_2.LowerMultiplicity = 0;
                    attribute_2.UpperMultiplicity = 1;
                    // Marked candidate, matching the type's own status and the note in the
                    // description text.
                    attribute_2.LifeCycleStatus = "candidate";
                }
                }
                // After the first call this is the only step that runs, so callers always get the
                // same instance.
                return _typeDescriptor;
            }
        }
    }
}
