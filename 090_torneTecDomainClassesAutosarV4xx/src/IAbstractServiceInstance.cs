/*
 * Declares the shared shape of a service instance: a major version, capability records, method
 * activation routing groups and routing group references, on top of the identifiable and
 * variation-point contracts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractServiceInstance : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint {
        
        /// <summary>
        /// The three collection properties have no setters, so their contents are changed through
        /// the returned collections.
        /// </summary>
        ITagWithOptionalValueCollection CapabilityRecords {
            get;
        }

        /// <summary>
        /// Held as a string, so the interface does not parse it or restrict it to a number.
        /// </summary>
        string MajorVersion {
            get;
            set;
        }

        IPduActivationRoutingGroupCollection MethodActivationRoutingGroups {
            get;
        }

        ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs {
            get;
        }
    }
}
