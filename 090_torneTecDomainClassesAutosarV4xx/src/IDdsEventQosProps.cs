using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// QoS profile for instance event. Defines the deployment of the corresponding service interface event.
    /// </summary>
    public interface IDdsEventQosProps : IAutosarObject, IDdsQosProps
    {
        /// <summary>
        /// Get-only reference to the event deployment these QoS settings apply to.
        /// </summary>
        IServiceEventDeploymentObjectRef EventRef { get; }
    }
}
