using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IExecutionOrderConstraint_OrderedElement of the AUTOSAR model.
    /// </summary>
    public interface IExecutionOrderConstraint_OrderedElement : IAutosarObject, IAutosarReferrableObject
    {
    }
}
