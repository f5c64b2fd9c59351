using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents the specialization of the GlobalTimeMaster for user defined communication.
    /// </summary>
    public interface IUserDefinedGlobalTimeMaster : IAutosarObject, IIdentifiable, IReferrable, IGlobalTimeDomain_Master, IGlobalTimeMaster, IGlobalTimeDomain_GlobalTimeMaster
    {
    }
}
