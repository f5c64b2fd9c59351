using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucMultiplicityConfigurationClass of the AUTOSAR model.
    /// </summary>
    public interface IEcucMultiplicityConfigurationClass : IAutosarObject
    {
    }
}
