/*
 * Declares an adaptive firewall module instantiation that refers to state-dependent firewalls both
 * through a collection and through a single reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAdaptiveFirewallModuleInstantiation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation {
        
        /// <summary>
        /// Both firewall members are read-only; the collection and the single reference are
        /// declared independently, and nothing here keeps them consistent.
        /// </summary>
        IStateDependentFirewallObjectRefCollection StateDepFirewallRefs {
            get;
        }
        
        IStateDependentFirewallObjectRef StateDependentFirewallRef {
            get;
        }
    }
}
