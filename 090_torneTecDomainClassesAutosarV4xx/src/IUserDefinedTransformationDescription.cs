using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The UserDefinedTransformationDescription is used to specify details and documentation for custom transformers.
    /// </summary>
    public interface IUserDefinedTransformationDescription : ITransformationDescription, IDescribable, IAutosarObject, IHasVariationPoint, ITransformationTechnology_TransformationDescription
    {
    }
}
