using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class has the ability to serve as the abstract base class fo
    /// </summary>
    public interface ICompositeRuleBasedValueArgument : IValueSpecification, IAutosarObject, IHasVariationPoint
    {
    }
}
