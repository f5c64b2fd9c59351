using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: GlobalTimeCanSlave GlobalTimeEthSlave GlobalTimeFrSlave UserDefinedGlobalTimeSlave
    /// </summary>
    public interface IGlobalTimeDomain_Slave : IAutosarObject, IAutosarReferrableObject
    {
    }
}
