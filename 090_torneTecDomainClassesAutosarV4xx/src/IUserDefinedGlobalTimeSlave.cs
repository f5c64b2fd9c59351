using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedGlobalTimeSlave of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedGlobalTimeSlave : IAutosarObject, IGlobalTimeDomain_Slave, IReferrable, IGlobalTimeSlave, IIdentifiable
    {
    }
}
