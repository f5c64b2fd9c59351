using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucQueryStringObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IEcucQueryStringObjectRef : IEcucQueryObjectRef, IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
