using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: NumericalValueObject NumericalValueVariationPoint VerbatimString NumericalOrText VariationPoint
    /// </summary>
    public interface IRuleArguments_ChoiceItem : IAutosarObject
    {
    }
}
