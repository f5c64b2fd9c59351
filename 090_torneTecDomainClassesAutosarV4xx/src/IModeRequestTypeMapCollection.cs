using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Entries are unnamed; only creation is available.
    /// </summary>
    public interface IModeRequestTypeMapCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeRequestTypeMap>
    {
           /// <summary>
           /// Creates a new IModeRequestTypeMap object. 
           /// </summary>
           /// <returns>New IModeRequestTypeMap object.</returns>
           IModeRequestTypeMap AddNew();
    }
}
