using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanClusterObjectRef of the AUTOSAR model.
    /// </summary>
    public interface ITtcanClusterObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
