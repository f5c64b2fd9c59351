using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// QoS profile for instance field. Defines the deployment of the corresponding service interface field.
    /// </summary>
    public interface IDdsFieldQosProps : IAutosarObject, IDdsQosProps
    {
        /// <summary>
        /// Get-only reference to the field deployment these QoS settings apply to.
        /// </summary>
        IServiceFieldDeploymentObjectRef FieldRef { get; }
    }
}
