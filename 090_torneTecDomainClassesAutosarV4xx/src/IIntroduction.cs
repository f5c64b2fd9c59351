using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIntroduction of the AUTOSAR model.
    /// </summary>
    public interface IIntroduction : IAutosarObject
    {
    }
}
