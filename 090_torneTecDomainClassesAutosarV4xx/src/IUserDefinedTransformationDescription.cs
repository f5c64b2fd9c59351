using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedTransformationDescription of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedTransformationDescription : ITransformationDescription, IDescribable, IAutosarObject, IHasVariationPoint, ITransformationTechnology_TransformationDescription
    {
    }
}
