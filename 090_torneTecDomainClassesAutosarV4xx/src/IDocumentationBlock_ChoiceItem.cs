using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDocumentationBlock_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface IDocumentationBlock_ChoiceItem : IAutosarObject
    {
    }
}
