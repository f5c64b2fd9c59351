using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMixedContentForPlainText of the AUTOSAR model.
    /// </summary>
    public interface IMixedContentForPlainText : IWhitespaceControlled, ILanguageSpecific, IAutosarObject
    {
    }
}
