using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwRecordLayoutGroup_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ISwRecordLayoutGroup_ChoiceItem : IAutosarObject
    {
    }
}
