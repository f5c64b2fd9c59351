using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerIPduSendCondition of the AUTOSAR model.
    /// </summary>
    public interface ITriggerIPduSendCondition : IAutosarObject
    {
    }
}
