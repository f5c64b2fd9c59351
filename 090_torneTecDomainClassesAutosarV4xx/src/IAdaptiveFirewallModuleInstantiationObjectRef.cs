/*
 * Describes a typed reference to an adaptive firewall module instantiation, made of a Dest subtype
 * enum and a settable Target of that type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAdaptiveFirewallModuleInstantiationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        AdaptiveFirewallModuleInstantiationSubtypesEnum Dest {
            get;
            set;
        }
        
        IAdaptiveFirewallModuleInstantiation Target {
            get;
            set;
        }
    }
}
