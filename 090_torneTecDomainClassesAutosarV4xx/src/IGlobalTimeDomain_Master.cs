using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: GlobalTimeCanMaster GlobalTimeEthMaster GlobalTimeFrMaster UserDefinedGlobalTimeMaster
    /// </summary>
    public interface IGlobalTimeDomain_Master : IAutosarObject, IAutosarReferrableObject
    {
    }
}
