using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: NumericalOrText NumericalValueVariationPoint VerbatimString NumericalValueObject ValueGroup
    /// </summary>
    public interface ISwValues_ChoiceItem : IAutosarObject
    {
    }
}
