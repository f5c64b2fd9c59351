using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwSystemconstSyscObjectRef of the AUTOSAR model.
    /// </summary>
    public interface ISwSystemconstSyscObjectRef : IAutosarObjectRef
    {
    }
}
