using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwDataDefPropsContent_InvalidValue of the AUTOSAR model.
    /// </summary>
    public interface ISwDataDefPropsContent_InvalidValue : IAutosarObject
    {
    }
}
