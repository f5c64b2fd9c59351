using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICompuConst_ChoiceItem of the AUTOSAR model.
    /// </summary>
    public interface ICompuConst_ChoiceItem : IAutosarObject
    {
    }
}
