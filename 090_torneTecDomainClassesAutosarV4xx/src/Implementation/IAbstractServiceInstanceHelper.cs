/*
 * Builds the descriptor for the abstract service instance interface the first time TypeDescriptor
 * is read and returns the cached instance on every later read. After names, status and seven
 * realized interfaces, it adds four property descriptors in a fixed order: capability records,
 * major version, method activation routing groups and routing group references. Three of them are
 * unbounded lists, and the last is marked obsolete. Each property block reads other helpers'
 * TypeDescriptor getters, so the first read of this one can set off their lazy builds too.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractServiceInstanceHelper
    {
        /// <summary>
        /// Cached descriptor; null means the build below has not run yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be set before the realized-interface adds, because the first
                    // add reads this same getter and would otherwise start the build again.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractServiceInstance));
                    _typeDescriptor.XsdName = "IAbstractServiceInstance";
                    _typeDescriptor.QualifiedName = "AbstractServiceInstance";
                    _typeDescriptor.Description = "Provided and Consumed Ethernet Service Instances that are available at the ApplicationEndpoint.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // Each block calls AddNew and fills the returned descriptor, so properties
                        // are added in the order the blocks appear.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "CapabilityRecords";
                        propertyDescriptor.XsdName = "CAPABILITY-RECORDS";
                        propertyDescriptor.QualifiedName = "AbstractServiceInstance.capabilityRecord";
                        propertyDescriptor.Description = "A sequence of records to store arbitrary name/value pairs conveying additional information about the named service.";
                        propertyDescriptor.TypeDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // int.MaxValue stands for an unbounded upper multiplicity, so zero to any
                        // number of records are allowed.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsSplitable = true;
                        // Here the split key starts with the whole capabilityRecord, while the
                        // method activation routing group list below starts with its shortName;
                        // both add the variation point short label as a second key.
                        propertyDescriptor.Splitkey = "capabilityRecord, capabilityRecord.variationPoint.shortLabel";
                        propertyDescriptor.LatestBindingTime = "postBuild";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "MajorVersion";
                        propertyDescriptor.XsdName = "MAJOR-VERSION";
                        propertyDescriptor.QualifiedName = "AbstractServiceInstance.majorVersion";
                        propertyDescriptor.Description = "Major Version of the ServiceInterface. Value can be set to a number that represents the Major Version of the service.";
                        // No type descriptor is added for this property, so its TypeDescriptors
                        // list stays empty, unlike the other three properties; multiplicity 0 to 1
                        // makes it optional and single.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "MethodActivationRoutingGroups";
                        propertyDescriptor.XsdName = "METHOD-ACTIVATION-ROUTING-GROUPS";
                        propertyDescriptor.QualifiedName = "AbstractServiceInstance.methodActivationRoutingGroup";
                        propertyDescriptor.Description = "The ServiceDiscovery module is able to activate and deactivate the PDU routing for ClientServerOperations (SOME/IP methods). The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                        propertyDescriptor.TypeDescriptors.Add(IPduActivationRoutingGroupHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // Also unbounded, though the description text notes the upper bound was
                        // once 1; the code sets int.MaxValue.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsSplitable = true;
                        // Entries are keyed by shortName plus the variation point short label, and
                        // "postBuild" is recorded as the latest binding time, as for capability
                        // records.
                        propertyDescriptor.Splitkey = "methodActivationRoutingGroup.shortName, methodActivationRoutingGroup.variationPoint.shortLabel";
                        propertyDescriptor.LatestBindingTime = "postBuild";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "RoutingGroupRefs";
                        propertyDescriptor.XsdName = "ROUTING-GROUP-REFS";
                        propertyDescriptor.QualifiedName = "AbstractServiceInstance.routingGroup";
                        propertyDescriptor.Description = "The ServiceDiscovery module is able to activate and deactivate the PDU routing from and to TCP/IP-sockets. [LifeCycleStatus = OBSOLETE!!!]";
                        propertyDescriptor.TypeDescriptors.Add(ISoAdRoutingGroupObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // Unlike the other lists, this one sets no split flag, split key or
                        // binding time, and its status is "obsolete" rather than "valid".
                        propertyDescriptor.LifeCycleStatus = "obsolete";
                    }
                }
                // Every later read skips the build and returns the same object, so changes callers
                // make to it are seen by all later readers.
                return _typeDescriptor;
            }
        }
    }
}
