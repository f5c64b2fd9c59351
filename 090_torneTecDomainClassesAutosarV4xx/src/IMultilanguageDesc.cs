using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMultilanguageDesc of the AUTOSAR model.
    /// </summary>
    public interface IMultilanguageDesc : IAutosarObject
    {
    }
}
