using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsMgrCustomTimestampNeeds of the AUTOSAR model.
    /// </summary>
    public interface IIdsMgrCustomTimestampNeeds : IAutosarObject
    {
    }
}
