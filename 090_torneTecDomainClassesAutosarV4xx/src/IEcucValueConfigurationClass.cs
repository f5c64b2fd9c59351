using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucValueConfigurationClass of the AUTOSAR model.
    /// </summary>
    public interface IEcucValueConfigurationClass : IEcucAbstractConfigurationClass, IAutosarObject
    {
    }
}
