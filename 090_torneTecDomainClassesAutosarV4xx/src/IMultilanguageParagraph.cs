using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMultilanguageParagraph of the AUTOSAR model.
    /// </summary>
    public interface IMultilanguageParagraph : IAutosarObject
    {
    }
}
