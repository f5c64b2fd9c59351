using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of IMetaDataItem objects; the short-name indexer returns the base referrable
    /// type, so callers must cast the result to reach IMetaDataItem members.
    /// </summary>
    public interface IMetaDataItemCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IMetaDataItem>
    {
           /// <summary>
           /// Gets a named IMetaDataItem by its short name.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IMetaDataItem, or null if no IMetaDataItem with this short name exists.</returns>   
           torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
           /// <summary>
           /// Creates a new IMetaDataItem object. 
           /// </summary>
           /// <returns>New IMetaDataItem object.</returns>
           IMetaDataItem AddNew();

    }
}
