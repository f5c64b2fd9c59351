using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAtpType of the AUTOSAR model.
    /// </summary>
    public interface IAtpType : IAutosarObject
    {
    }
}
