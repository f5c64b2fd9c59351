using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwDataDependencyArgs_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ISwDataDependencyArgs_ChoiceItem : IAutosarObject
    {
    }
}
