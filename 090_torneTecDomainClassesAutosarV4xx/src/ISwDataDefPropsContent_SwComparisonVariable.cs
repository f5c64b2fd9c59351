using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwDataDefPropsContent_SwComparisonVariable of the AUTOSAR model.
    /// </summary>
    public interface ISwDataDefPropsContent_SwComparisonVariable : IAutosarObject
    {
    }
}
