using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The condition defined by this class evaluates to true if one of the referenced modeDeclarations (OR associated) is active. The condition is used to define when the Pdu is triggered with the Com_TriggerIPDUSend API call.
    /// </summary>
    public interface ITriggerIPduSendCondition : IAutosarObject
    {
    }
}
