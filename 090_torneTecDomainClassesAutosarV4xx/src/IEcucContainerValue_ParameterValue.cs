using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucContainerValue_ParameterValue of the AUTOSAR model.
    /// </summary>
    public interface IEcucContainerValue_ParameterValue : IAutosarObject
    {
    }
}
