using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILongName of the AUTOSAR model.
    /// </summary>
    public interface ILongName : IAutosarObject
    {
    }
}
