using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ApSomeipTransformationProps SomeipTransformationProps UserDefinedTransformationProps
    /// </summary>
    public interface ITransformationPropsSet_TransformationProps : IAutosarObject, IAutosarReferrableObject
    {
    }
}
