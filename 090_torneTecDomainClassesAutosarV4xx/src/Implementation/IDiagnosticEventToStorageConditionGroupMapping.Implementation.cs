/*
 * Lazily creates and caches the metadata descriptor for the
 * DiagnosticEventToStorageConditionGroupMapping interface, which links a diagnostic event to a
 * storage condition group. The first read of the static TypeDescriptor getter creates the
 * descriptor and stores it in the static field straight away. It then sets the names, description
 * and valid status, lists the realized interface descriptors (this one first), and adds two
 * optional single-reference properties. Later reads skip all of this and return the stored object,
 * so the property descriptors are only created during that first build.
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
    /// Static interface helper class for metaclass DiagnosticEventToStorageConditionGroupMapping.
    /// </summary>
    public class IDiagnosticEventToStorageConditionGroupMappingHelper
    {
        /// <summary>
        /// Holds the single shared descriptor; null means it has not been built yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Interface for metaclass DiagnosticEventToStorageConditionGroupMapping
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // The first read builds and stores the descriptor; every read returns the stored one.
            get
            {
                if (_typeDescriptor == null)
                {
                // Storing the new object before filling it is what lets the self-reference a few
                // lines down return at once rather than recurse.
                _typeDescriptor = new AF_IMP.TypeDescriptor(typeof(IDiagnosticEventToStorageConditionGroupMapping));
                _typeDescriptor.XsdName = "IDiagnosticEventToStorageConditionGroupMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticEventToStorageConditionGroupMapping";
                    _typeDescriptor.Description = "Defines which StorageConditionGroup is applicable for a DiagnosticEvent.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the partly built descriptor from the field, so this type appears in
                    // its own realized-interface list ahead of its inherited interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventToStorageConditionGroupMappingHelper.TypeDescriptor);
                    // Each of these getters may build that helper's descriptor on first use; their
                    // order here is the order of the realized-interface list.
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
                // The first property added is the diagnostic event reference; the storage
                // condition group reference follows, and the collection keeps that order.
                IPropertyDescriptor attribute_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_1.Name = "DiagnosticEventRef";
                        attribute_1.XsdName = "DIAGNOSTIC-EVENT-REF";
                        attribute_1.QualifiedName = "DiagnosticEventToStorageConditionGroupMapping.diagnosticEvent";
                    attribute_1.Description = "Reference to a DiagnosticEvent to which a StorageConditionGroup is assigned.";
                    // Typed by the diagnostic event object-reference descriptor, so the value
                    // points to an event defined elsewhere.
                    attribute_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: the mapping may lack this reference, and it can name at
                    // most one event.
                    attribute_1.LowerMultiplicity = 0;
                    attribute_1.UpperMultiplicity = 1;
                    attribute_1.LifeCycleStatus = "valid";
                IPropertyDescriptor attribute_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_2.Name = "StorageConditionGroupRef";
                        attribute_2.XsdName = "STORAGE-CONDITION-GROUP-REF";
                        attribute_2.QualifiedName = "DiagnosticEventToStorageConditionGroupMapping.storageConditionGroup";
                    attribute_2.Description = "Reference to a StorageConditionGroup assigned to a DiagnosticEvent.";
                    // Typed by the storage condition group object-reference descriptor; it also
                    // uses the 0..1 bounds, so at most one group is assigned per mapping.
                    attribute_2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionGroupObjectRefHelper.TypeDescriptor);
                    attribute_2.LowerMultiplicity = 0;
                    attribute_2.UpperMultiplicity = 1;
                    // Valid status for both properties, the same as the type itself.
                    attribute_2.LifeCycleStatus = "valid";
                }
                }
                // Returns the cached descriptor; this is the only step that runs on calls after
                // the first.
                return _typeDescriptor;
            }
        }
    }
}
