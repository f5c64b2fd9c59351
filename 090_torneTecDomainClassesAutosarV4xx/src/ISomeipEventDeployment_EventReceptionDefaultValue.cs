using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISomeipEventDeployment_EventReceptionDefaultValue of the AUTOSAR model.
    /// </summary>
    public interface ISomeipEventDeployment_EventReceptionDefaultValue : IAutosarObject
    {
    }
}
