using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAtpStructureElement of the AUTOSAR model.
    /// </summary>
    public interface IAtpStructureElement : IAutosarObject
    {
    }
}
