using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwRecordLayoutGroupContent_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ISwRecordLayoutGroupContent_ChoiceItem : IAutosarObject
    {
    }
}
