using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITransformationTechnology_TransformationDescription of the AUTOSAR model.
    /// </summary>
    public interface ITransformationTechnology_TransformationDescription : IAutosarObject
    {
    }
}
