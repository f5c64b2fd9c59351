using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class is created to add a shortName to DataPrototypeTransformationProps. Please note that the short-name needs to be provided if the splitable mechanism is used and the DataPrototypeTransformationProps are distributed over different files.
    /// </summary>
    public interface IDataPrototypeTransformationPropsIdent : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
