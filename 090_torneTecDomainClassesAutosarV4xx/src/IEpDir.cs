using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEpDir of the AUTOSAR model.
    /// </summary>
    public interface IEpDir : IAutosarObject
    {
    }
}
