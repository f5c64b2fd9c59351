using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITraceableText_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ITraceableText_ChoiceItem : IAutosarObject
    {
    }
}
