using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISyncTimeBaseMgrUserNeeds of the AUTOSAR model.
    /// </summary>
    public interface ISyncTimeBaseMgrUserNeeds : IAutosarObject
    {
    }
}
