using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwSystemconstSyscStringObjectRef of the AUTOSAR model.
    /// </summary>
    public interface ISwSystemconstSyscStringObjectRef : IAutosarObjectRef
    {
    }
}
