using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IInvertCondition_Condition of the AUTOSAR model.
    /// </summary>
    public interface IInvertCondition_Condition : IAutosarObject
    {
    }
}
