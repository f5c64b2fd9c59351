using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedEventDeployment_EventReceptionDefaultValue of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedEventDeployment_EventReceptionDefaultValue : IAutosarObject
    {
    }
}
