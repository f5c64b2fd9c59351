namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections.Generic;

    /// <summary>
    /// Describes the service class for dynamically defined data identifiers. It covers
    /// per-source-id checking, how configurations are handled, and the list of allowed
    /// subfunctions.
    /// </summary>
    public interface IDiagnosticDynamicallyDefineDataIdentifierClass : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        string CheckPerSourceId {
            get;
            set;
        }
        DiagnosticHandleDddiConfigurationEnum ConfigurationHandling {
            get;
            set;
        }
        /// <summary>
        /// ConfigurationHandling is an enum value type and can never be null. A caller that needs
        /// to know whether it carries a set value reads this flag, which is declared next to it.
        /// </summary>
        bool HasConfigurationHandling {
            get;
            set;
        }
        /// <summary>
        /// Getter only: subfunctions are added to or removed from the returned list rather than
        /// assigned as a new list.
        /// </summary>
        IList<DiagnosticDynamicallyDefineDataIdentifierSubfunctionEnum> Subfunctions {
            get;
        }
    }
}
