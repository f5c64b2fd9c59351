using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractCondition of the AUTOSAR model.
    /// </summary>
    public interface IAbstractCondition : IAutosarObject
    {
    }
}
