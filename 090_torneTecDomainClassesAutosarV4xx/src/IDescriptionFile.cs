using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDescriptionFile of the AUTOSAR model.
    /// </summary>
    public interface IDescriptionFile : IAutosarObject
    {
    }
}
