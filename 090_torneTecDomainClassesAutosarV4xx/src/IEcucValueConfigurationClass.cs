using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specifies the ValueConfigurationClass of a parameter/reference for each ConfigurationVariant of the EcucModuleDef.
    /// </summary>
    public interface IEcucValueConfigurationClass : IEcucAbstractConfigurationClass, IAutosarObject
    {
    }
}
