/*
 * Declares a packageable mapping that links an adaptive firewall module instantiation to a
 * required port prototype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAdaptiveFirewallToPortPrototypeMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element {
        
        /// <summary>
        /// Both references are read-only properties, so the mapping is changed by setting the
        /// targets on the returned reference objects.
        /// </summary>
        IAdaptiveFirewallModuleInstantiationObjectRef FirewallRef {
            get;
        }
        
        IRPortPrototypeObjectRef RPortPrototypeRef {
            get;
        }
    }
}
