using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRefHelper of the AUTOSAR model.
    /// </summary>
    public interface IRefHelper : IAutosarObject
    {
    }
}
