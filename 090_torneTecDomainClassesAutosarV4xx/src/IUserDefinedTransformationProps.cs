using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The class UserDefinedTransformationProps specifies specific configuration properties of a user defined serializer.
    /// </summary>
    public interface IUserDefinedTransformationProps : ITransformationProps, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, ITransformationPropsSet_TransformationProps
    {
    }
}
