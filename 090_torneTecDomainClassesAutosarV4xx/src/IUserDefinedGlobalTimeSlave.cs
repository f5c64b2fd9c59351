using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents the specialization of the GlobalTimeSlave for user defined communication.
    /// </summary>
    public interface IUserDefinedGlobalTimeSlave : IAutosarObject, IGlobalTimeDomain_Slave, IReferrable, IGlobalTimeSlave, IIdentifiable
    {
    }
}
