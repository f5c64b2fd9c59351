using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Mapping of an ServiceInterfaceField to a DDS Topic. Gives the configuration regarding the used topics for a field.
    /// </summary>
    public interface IDdsFieldDeployment : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceFieldDeployment, IHasVariationPoint, IServiceInterfaceDeployment_FieldDeployment
    {
        /// <summary>
        /// Settable; CreateNotifier builds a fresh event deployment for it.
        /// </summary>
        IDdsEventDeployment Notifier { get; set; }

        /// <summary>
        /// The short name is optional; null leaves naming to the implementation.
        /// </summary>
        IDdsEventDeployment CreateNotifier(string? shortName = null);
    }
}
