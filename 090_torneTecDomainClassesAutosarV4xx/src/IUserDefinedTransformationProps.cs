using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedTransformationProps of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedTransformationProps : ITransformationProps, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, ITransformationPropsSet_TransformationProps
    {
    }
}
