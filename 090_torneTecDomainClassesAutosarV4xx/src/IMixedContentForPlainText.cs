using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents a plain text which conceptually is handled as mixed contents. It is modeled as such for symmetry reasons.
    /// </summary>
    public interface IMixedContentForPlainText : IWhitespaceControlled, ILanguageSpecific, IAutosarObject
    {
    }
}
