using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedGlobalTimeMaster of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedGlobalTimeMaster : IAutosarObject, IIdentifiable, IReferrable, IGlobalTimeDomain_Master, IGlobalTimeMaster, IGlobalTimeDomain_GlobalTimeMaster
    {
    }
}
