using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMultilanguageOverviewParagraph of the AUTOSAR model.
    /// </summary>
    public interface IMultilanguageOverviewParagraph : IAutosarObject
    {
    }
}
