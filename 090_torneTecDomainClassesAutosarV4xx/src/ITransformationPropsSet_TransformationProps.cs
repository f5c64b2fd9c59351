using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITransformationPropsSet_TransformationProps of the AUTOSAR model.
    /// </summary>
    public interface ITransformationPropsSet_TransformationProps : IAutosarObject, IAutosarReferrableObject
    {
    }
}
