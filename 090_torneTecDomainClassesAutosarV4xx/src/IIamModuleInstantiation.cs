/*
 * Module instantiation that lists grant references and two access-control settings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IIamModuleInstantiation : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
    {
        IGrantObjectRefCollection GrantRefs { get; }
        /// <summary>
        /// Both settings are strings, not bools, so their accepted values are not fixed by this
        /// interface.
        /// </summary>
        string LocalComAccessControlEnabled { get; set; }
        string RemoteAccessControlEnabled { get; set; }
    }
}
