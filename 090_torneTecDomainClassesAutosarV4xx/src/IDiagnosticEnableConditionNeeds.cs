namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes service needs for an enable condition, whose only own setting is an initial
    /// acceptance status.
    /// </summary>
    public interface IDiagnosticEnableConditionNeeds : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        EventAcceptanceStatusEnum InitialStatus {
            get;
            set;
        }
        /// <summary>
        /// Paired with InitialStatus, an enum that cannot be null, so this flag is read alongside
        /// it.
        /// </summary>
        bool HasInitialStatus {
            get;
            set;
        }
    }
}
